/*
 * One validation check: a predicate over T, an immediate-failure flag and its ValidationItem.
 */
using RalbeTec.Scripting.LuaApi;
using System;

namespace RalbeTec.Scripting.Validation
{
    public interface IValidationCheck<T> where T : class
    {
        Func<T, bool> ValidationRoutine { get; set; } 
        bool CausesImmediateFailure { get; set; } 
        ValidationItem ValidationItem { get; set; }
    }
}
