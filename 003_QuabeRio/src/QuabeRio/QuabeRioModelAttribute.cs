/*
 * Property attribute holding a rounding count and a manual-property flag; this type only stores
 * them.
 */
using System;

namespace QuabeRio
{
    [AttributeUsage(AttributeTargets.Property)]
    public class QuabeRioModelAttribute : Attribute
    {
        public int NumberRounding;
        public bool ManualProperty;
    }
}
