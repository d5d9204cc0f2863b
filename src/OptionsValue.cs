using System;

namespace Brineren.Entity
{
    /// <summary>
    /// The caller's accessors for a PropOptions value: get reads it, set writes it.
    /// </summary>
    public class OptionsValue
    {
        public Func<object> get
        {
            get;
            set;
        }

        public Action<object> set
        {
            get;
            set;
        }
    }
}
