using System;
using System.Text;

namespace YUIAspNet.Common
{
    /// <summary>
    /// Property used to describe a client-side property. Provides a little more info on how the value was set.
    /// </summary>
    public class ClientProperty
    {
        /// <summary>
        /// Initializes a new instance of the ClientProperty class using the given value.
        /// </summary>
        /// <param name="value">
        /// The value of the property.
        /// </param>
        public ClientProperty(object value) : this(value, false)
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the ClientProperty class using the given value and a flag
        /// denoting whether or not the value was already serialized.
        /// </summary>
        /// <param name="value">
        /// The value of the property.
        /// </param>
        /// <param name="alreadySerialized">
        /// Whether or not the value has been serialized already.
        /// </param>
        public ClientProperty(object value, bool alreadySerialized)
        {
            this.Parsed = alreadySerialized;
            // A pre-serialized value must be exactly a StringBuilder (subclasses are rejected); a
            // null value here throws NullReferenceException rather than ArgumentException.
            if (alreadySerialized && value.GetType() != typeof(StringBuilder))
            {
                throw new ArgumentException("Parsed value not of type StringBuilder: " + value);
            }

            this.Value = value;
        }

        /// <summary>
        /// Gets or sets the value of the property.
        /// </summary>
        public object Value
        {
            // Setting Value or Parsed after construction bypasses the StringBuilder check; the
            // descriptor then drops a non-StringBuilder parsed value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a flag that denotes whether or not the value has been previously serialized or not.
        /// </summary>
        public bool Parsed
        {
            get;
            set;
        }
    }
}
