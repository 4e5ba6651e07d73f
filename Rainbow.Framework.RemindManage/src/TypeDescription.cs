/*
 * Holds an assembly file name and a class name together as one serializable value, with both
 * private fields carried along when it is serialized. Nothing here loads or checks them.
 */
using System;

using Rainbow.Framework;

namespace Rainbow.Framework.RemindManage
{
    #region TypeDescription
    /// <summary>
    /// Describes a class which implements a specific interface.
    /// </summary>
    [Serializable]
    public class TypeDescription
    {
        /// <summary>
        /// Assemblage (dll file name) of the implementing interface.
        /// </summary>
        private string assemblage=null;
        /// <summary>
        /// Type (class) of the implementing interface.
        /// </summary>
        private string type=null;
    
        /// <summary>
        /// Creates a new <see cref="TypeDescription"/> instance.
        /// </summary>
        public TypeDescription(){}
        /// <summary>
        /// Creates a new <see cref="TypeDescription"/> instance out of the given values.
        /// </summary>
        /// <param name="assemblage">Assemblage (dll file name) of the implementing interface.</param>
        /// <param name="type">Type (class) of the implementing interface.</param>
        public TypeDescription(string assemblage,string type)
        {
            // Both values are stored exactly as passed, with no check, so null or empty strings
            // are kept.
            this.assemblage = assemblage;
            this.type = type;
        }
        /// <summary>
        /// Assemblage (dll file name) of the implementing interface.
        /// </summary>
        public string Assemblage
        {
            // Returns null when the parameterless constructor was used and no value has been set
            // since.
            get{return assemblage;}
            // Any string is accepted, including null, and Type is left unchanged.
            set{assemblage=value;}
        }
        /// <summary>
        /// Type (class) of the implementing interface.
        /// </summary>
        public string Type
        {
            // Like Assemblage, this returns null until a value is given.
            get{return type;}
            set{type=value;}
        }
    }
    #endregion
}
