/*
 * Derived types declare their members as public static fields of their own type. FromValue and
 * FromDisplayName find one of them by reflecting over those fields, and they throw
 * ApplicationException when nothing matches.
 */
using System;
using System.Linq;
using System.Reflection;

namespace QuabeRio.BasicEntities
{
    /// <summary>
    /// Base of class-based enumerations (GridOperations): a value and a name, looked up among the
    /// public static fields of the derived type.
    /// </summary>
    public abstract class Enumeration
    {
        public int Value { get; }
        public string DisplayName { get; }

        /// <summary>
        /// Leaves Value at 0 and DisplayName null.
        /// </summary>
        protected Enumeration() { }

        protected Enumeration(int value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public override string ToString() => DisplayName;

        public static T FromValue<T>(int value) where T : Enumeration
        {
            return Parse<T>(item => item.Value == value, value.ToString());
        }

        public static T FromDisplayName<T>(string displayName) where T : Enumeration
        {
            return Parse<T>(item => item.DisplayName == displayName, displayName);
        }

        private static T Parse<T>(Func<T, bool> predicate, string what) where T : Enumeration
        {
            // DeclaredOnly limits the search to fields declared on T itself. If two fields match,
            // the first in reflection order is returned. A display-name match is case-sensitive.
            var match = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(f => typeof(T).IsAssignableFrom(f.FieldType))
                .Select(f => (T)f.GetValue(null))
                .FirstOrDefault(predicate);
            if (match == null)
                throw new ApplicationException(string.Format("'{0}' is not a valid value in {1}", what, typeof(T)));
            return match;
        }
    }
}
