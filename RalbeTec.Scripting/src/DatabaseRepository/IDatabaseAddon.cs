/*
 * Describes a stored script package: its ID, active flag, name, settings as both a string and a
 * list, package bytes and directory, update time, script info and kind.
 */
using RalbeTec.Scripting.LuaApi;
using System;
using System.Collections.Generic;

namespace RalbeTec.Scripting.DatabaseRepository
{
    public interface IDatabaseAddon
    {
        int ID { get; set; }
        bool Active { get; set; }
        string Name { get; set; }
        string SettingsString { get; set; }
        List<Setting> Settings { get; set; }
        byte[] Package { get; set; }
        string PackageDirectory { get; set; }
        DateTime LastUpdated { get; set; }

        ScriptInfo ScriptInfo { get; set; }
        ScriptType AddonType { get; set; }
    }
}
