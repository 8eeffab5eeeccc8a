using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Web.UI;

namespace YUIAspNet.Common
{
    /// <summary>
    /// Custom descriptor class to support properties that are already serialized.
    /// </summary>
    internal class YUIControlDescriptor : ScriptControlDescriptor
    {
        string _clientID;
        Dictionary<string, string> _events = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by property name, so adding the same name twice throws ArgumentException;
        /// enumeration order decides the order of keys in the emitted object.
        /// </summary>
        Dictionary<string, ClientProperty> _properties = new Dictionary<string, ClientProperty>();
        YUIJavascriptSerializer _serializer = new YUIJavascriptSerializer();

        /// <summary>
        /// Initializes a new instance of the YUIControlDescriptor class 
        /// with the specified type and clientId. 
        /// </summary>
        /// <param name="type">
        /// The type of the client component.
        /// </param>
        /// <param name="clientID">
        /// The client ID.
        /// </param>
        public YUIControlDescriptor(string type, string clientID) : base(type, clientID)
        {
            // Kept so GetScript can emit the element argument; a null client ID omits it entirely.
            _clientID = clientID;
        }

        /// <summary>
        /// Adds a client-settable property to the client object.
        /// </summary>
        /// <param name="name">
        /// The property name including any namespace components.
        /// </param>
        /// <param name="val">
        /// The ClientProperty property value.
        /// </param>
        public void AddProperty(string name, ClientProperty val)
        {
            _properties.Add(name, val);
        }

        /// <summary>
        /// Adds an event binding to the client object.
        /// </summary>
        /// <param name="name">
        /// The event name including any namespace components.
        /// </param>
        /// <param name="eventName">
        /// The name of the property value, which should be a function reference.
        /// </param>
        public void AddEvent(string name, string eventName)
        {
            // The value is written verbatim into the script, not quoted, so it must already be a
            // valid JavaScript expression such as a function name.
            _events.Add(name, eventName);
        }

        /// <summary>
        /// Returns a JavaScript representation of the object descriptor.
        /// </summary>
        /// <returns>
        /// The script representation of the descriptor.
        /// </returns>
        protected override string GetScript()
        {
            // build a string that represents a client-side control that gets
            // created using the $create() method. sys.ui expects a type, 
            // properties, and events in that order.
            StringBuilder sb = new StringBuilder();

            // Argument order is type, properties, events, references, element; a missing
            // properties or events block must still emit null to keep positions aligned.
            sb.Append("$create(");
            sb.Append(this.Type);
            sb.Append(", ");

            AppendPropertiesScript(sb);
            sb.Append(", ");
            AppendEventsScript(sb);

            sb.Append(", null");

            if (_clientID != null)
            {
                sb.AppendFormat(", $get(\"{0}\")", QuoteString(_clientID));
            }

            sb.Append(");");

            return sb.ToString();
        }

        /// <summary>
        /// Emits "null" when there are no properties or none serialize to a value, otherwise a
        /// JSON-like object with escaped keys.
        /// </summary>
        private void AppendPropertiesScript(StringBuilder builder)
        {
            bool firstAdded = true;
            if (_properties != null && _properties.Count > 0)
            {
                StringBuilder val;
                foreach (KeyValuePair<string, ClientProperty> item in _properties)
                {
                    // Pre-serialized values are trusted to be StringBuilder (ClientProperty
                    // enforces this); any other type yields null here and the property is skipped.
                    if (item.Value.Parsed)
                    {
                        val = item.Value.Value as StringBuilder;
                    }
                    else
                    {
                        val = _serializer.YUISerialize(item.Value.Value);
                    }

                    // if the properties have a serialized value, add them.
                    if (val != null)
                    {
                        // Braces are opened lazily so that properties which all serialize to null
                        // still produce "null" rather than "{}".
                        if (firstAdded)
                        {
                            builder.Append("{");
                            firstAdded = false;
                        }
                        else
                        {
                            builder.Append(","); // comma delimited
                        }

                        builder.AppendFormat("\"{0}\":{1}", QuoteString(item.Key), val);
                    }
                }
            }

            if (firstAdded)
            {
                builder.Append("null");
            }
            else
            {
                builder.Append("}");
            }
        }

        /// <summary>
        /// Event keys are escaped but values are appended raw, because they are handler expressions
        /// rather than strings.
        /// </summary>
        private void AppendEventsScript(StringBuilder builder)
        {
            if (_events != null && _events.Count > 0)
            {
                builder.Append('{');

                bool first = true;

                foreach (KeyValuePair<string, string> item in _events)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        builder.Append(',');
                    }

                    builder.Append('"');
                    builder.Append(QuoteString(item.Key));
                    builder.Append('"');
                    builder.Append(':');
                    builder.Append(item.Value);
                }

                builder.Append("}");
            }
            else
            {
                builder.Append("null");
            }
        }

        private static void AppendCharAsUnicode(StringBuilder builder, char c)
        {
            builder.Append("\\u");
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:x4}", (int)c);
        }

        /// <summary>
        /// Used for escaping JavaScript strings, so that they can be used as map keys. 
        /// </summary>
        internal static string QuoteString(string value)
        {
            StringBuilder b = null;
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // startIndex and count track the current run of plain characters, which is copied in
            // one Append when an escape or the end is reached.
            int startIndex = 0;
            int count = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];

                // Append any characters that need escaping
                if (c == '\r' || c == '\t' || c == '\"' || c == '\'' || c == '<' || c == '>' || c == '\\' || c == '\n' || c == '\b' || c == '\f' || c < ' ')
                {
                    if (b == null)
                    {
                        // Only characters in the escape test above reach the switch cases that use
                        // b, so b is never null there.
                        b = new StringBuilder(value.Length + 5);
                    }

                    if (count > 0)
                    {
                        b.Append(value, startIndex, count);
                    }

                    startIndex = i + 1;
                    count = 0;
                }

                switch (c)
                {
                    case '\t':
                        b.Append(@"\t");
                        break;
                    case '\n':
                        b.Append(@"\n");
                        break;
                    case '\f':
                        b.Append(@"\f");
                        break;
                    case '\r':
                        b.Append(@"\r");
                        break;
                    case '\"':
                        b.Append("\\\"");
                        break;
                    case '\\':
                        b.Append(@"\\");
                        break;
                    case '\b':
                        b.Append(@"\b");
                        break;
                    case '\'':
                    case '<':
                    case '>':
                        AppendCharAsUnicode(b, c);
                        break;
                    default:
                        if (c < ' ')
                        {
                            AppendCharAsUnicode(b, c);
                        }
                        else
                        {
                            count++;
                        }
                        break;
                }
            }

            if (b == null)
            {
                return value;
            }

            if (count > 0)
            {
                b.Append(value, startIndex, count);
            }

            return b.ToString();
        }
    }
}
