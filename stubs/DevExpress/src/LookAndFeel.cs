// Stand-in for DevExpress (look-and-feel and skins). Skins carry no art here: a skin is only a registered name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Skins
{
    /// <summary>Knows the skin names offered by registered skin assemblies (their SkinInfoN properties: name, description).</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        private readonly Dictionary<string, string> skins = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void RegisterAssembly(Assembly assembly)
        {
            foreach (Type type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var infos = type.GetProperties().Where(p => p.Name.StartsWith("SkinInfo") && p.PropertyType == typeof(string[])).ToList();
                if (infos.Count == 0) continue;
                object holder = Activator.CreateInstance(type);
                foreach (PropertyInfo info in infos)
                {
                    var nameAndDescription = (string[])info.GetValue(holder, null);
                    if (nameAndDescription != null && nameAndDescription.Length > 0)
                        skins[nameAndDescription[0]] = nameAndDescription.Length > 1 ? nameAndDescription[1] : "";
                }
            }
        }

    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin a control uses: its own SkinName, or Default's while UseDefaultLookAndFeel is true.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { UseDefaultLookAndFeel = false, SkinName = "DevExpress Style" };
        private string skinName;

        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get { return skinName; } set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler StyleChanged;

        public void SetSkinStyle(string name)
        {
            UseDefaultLookAndFeel = false;
            SkinName = name;
        }
    }

    /// <summary>Component whose LookAndFeel is the application's default one.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
