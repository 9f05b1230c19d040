/*
 * Holds a value and the ParameterApply level of whoever last applied it, which decides whether
 * later writes take effect.
 */
using System.Linq;

namespace QuabeRio
{
    public class GridParameter<T>
    {
        ParameterApply _access = ParameterApply.None;

        T _value;
        public T Value
        {
            get
            {
                return _value;
            }

            set 
            {
                // Once a value is held at Forced level, plain assignment through Value is ignored.
                if (_access == ParameterApply.Forced) return;
                _value = value;
            }
        }

        public GridParameter(T value, ParameterApply allow = ParameterApply.None)
        {
            _value = value;
            _access = allow;
        }

        public void Apply(T value, ParameterApply from)
        {
            // Apply replaces the value when the new level is equal to or above the stored one,
            // e.g. stored None and from Forced applies; a lower level returns without change.
            if (_access != from) if (!(_access < from)) return;

            _value = value;
            _access = from;
        }
    }
}
