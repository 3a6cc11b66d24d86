/*
 * Abstract shape of one reported difference. PropertyInfo names the compared property, and
 * Property1 and Property2 are the two objects it is read from. Derived classes decide how the raw
 * values, localized values and paths are produced.
 */
using System.Reflection;

namespace SigMonPropertyComparer
{
    public abstract class SigMonDifferenceBase
    {
        #region Public properties
        public PropertyInfo PropertyInfo { get; set; }
        public object Property1 { get; set; }
        public object Property2 { get; set; }

        public abstract string GuiPath { get; }

        public abstract string XPath { get; set; }

        /// <summary>
        /// The setters are protected, so only derived classes can store values. Overrides may
        /// compute the values instead.
        /// </summary>
        public virtual object Value1 { get; protected set; }
        public virtual object Value2 { get; protected set; }
        public abstract object LocalizedValue1 { get; }
        public abstract object LocalizedValue2 { get; }
        #endregion
    }
}
