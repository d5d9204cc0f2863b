/*
 * Describes one named, categorized option whose value is not stored in the object but read and
 * written through the get and set members of ValueEvent. When no getter is attached, Value falls
 * back to the default of ProType, so that type must be set before reading.
 */
using System;
using System.ComponentModel;

namespace Brineren.Entity
{
    public class PropOptions
    {
        public const string _iniName = "BrinerenAutoSync";

        /// <summary>
        /// Defaults make a new option writable and browsable, with empty strings and no type.
        /// </summary>
        private string _theCategory = "";
        private string _theName = "";
        private bool _theReadOnly = false;
        private string _theDescription = "";
        private Type _theType = null;
        private bool _theBrowsable = true;

        public PropOptions()
        {
        }

        public string Category
        {
            get { return _theCategory; }
            set { _theCategory = value; }
        }

        public bool ReadOnly
        {
            get { return _theReadOnly; }
            set { _theReadOnly = value; }
        }

        public string Name
        {
            get { return _theName; }
            set { _theName = value; }
        }

        public object Value
        {
            get
            {
                // With no getter, a value type yields its default, e.g. ProType typeof(int) gives
                // boxed 0, while a reference type yields null.
                if (ValueEvent != null && ValueEvent.get != null)
                {
                    return ValueEvent.get();
                }
                if (ProType.IsValueType)
                {
                    return Activator.CreateInstance(ProType);
                }

                return null;
            }
            set
            {
                // Without a setter the assigned value is dropped, so a later get returns the
                // getter's result or the type default.
                if (ValueEvent != null && ValueEvent.set != null)
                {
                    ValueEvent.set(value);
                }
            }
        }

        public string Description
        {
            get { return _theDescription; }
            set { _theDescription = value; }
        }

        /// <summary>
        /// 属性类型
        /// </summary>
        public Type ProType
        {
            get { return _theType; }
            set { _theType = value; }
        }

        public bool Browsable
        {
            get { return _theBrowsable; }
            set { _theBrowsable = value; }
        }

        public object SetEditor
        {
            get;
            set;
        }

        public OptionsValue ValueEvent
        {
            get;
            set;
        }
    }
}
