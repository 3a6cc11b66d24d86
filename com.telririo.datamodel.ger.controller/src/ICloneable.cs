/*
 * Declares a namespace-local ICloneable that code in this namespace resolves before
 * System.ICloneable.
 */
using System;

namespace com.telririo.datamodel.ger.controller
{
    public interface ICloneable
    {
        /// <summary>
        /// The result is typed Object, so callers must cast it back.
        /// </summary>
        Object DeepCopy();
    }
}
