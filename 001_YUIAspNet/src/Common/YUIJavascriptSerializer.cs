/*
 * Turns .NET values into JavaScript source text rather than strict JSON. A DateTime becomes a new
 * Date(...) constructor call, and a List<DateTime> becomes an array of such calls. Any other
 * object goes through the inherited JavaScriptSerializer, and then every property whose value is
 * null or false is stripped from the output. The static helpers format single values:
 * SerializeProperty writes an unquoted key followed by a number, color, boolean or escaped string,
 * using SerializeColor and EscapeString.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace YUIAspNet.Common
{
    /// <summary>
    /// Implement a custom serializer because JavaScriptSerializer outputs C# Date objects as JSON Strings
    /// When we really need a real anonymous Javascript date object, not a JSON-formatted string!
    /// </summary>
    public class YUIJavascriptSerializer : JavaScriptSerializer
    {
        public StringBuilder YUISerialize(object value)
        {
            StringBuilder builder = new StringBuilder();
            // A null result, rather than an empty builder, means there is nothing to emit; a
            // boolean true falls through to the base serializer.
            if (value == null || value is bool && ((bool)value) == false)
            {
                return null;
            }
            if (value.GetType() == typeof(DateTime))
            {
                return builder.AppendFormat(@"{0}", SerializeDate((DateTime)value));
            }
            // Only an exact List<DateTime> takes this path; a DateTime[] or a subclass goes
            // through the base serializer.
            if (value.GetType() == typeof(List<DateTime>))
            {
                foreach (DateTime date in (List<DateTime>)value)
                {
                    // The separator is added only once the builder holds text, so there is no
                    // leading comma; the brackets are added after the loop.
                    builder.AppendFormat(
                        CultureInfo.InvariantCulture,
                        @"{0}{1}",
                        builder.Length > 0 ? "," : "",
                        SerializeDate(date));
                }
                builder.Insert(0, "[");
                builder.Append("]");
                return builder;
            }

            Serialize(value, builder);

            // Matches one "key":null or "key":false pair with its neighbouring commas, so the loop
            // below removes such pairs one at a time until none are left.
            Regex regex = new Regex(@",?""[^""]+?"":(null|false),?");
            Match match = null;
            do
            {
                match = regex.Match(builder.ToString());
                if (match != null && match.Value.Length > 0)
                {
                    // With commas on both sides, only the trailing one is kept:
                    // {"a":1,"b":null,"c":2} becomes {"a":1,"c":2}; a first or last pair loses its
                    // single comma.
                    if (match.Value.StartsWith(",",
                        StringComparison.Ordinal) && match.Value.EndsWith(",",
                        StringComparison.Ordinal))
                    {
                        builder.Replace(match.Value
                            .Substring(0, match.Value.Length - 1), "");
                    }
                    else
                    {
                        builder.Replace(match.Value, "");
                    }
                }
            } while (match != null && match.Value.Length > 0);
            return builder;
        }

        internal static string SerializeDate(DateTime date)
        {
            // JavaScript months are zero based, so month 3 is written as 2; milliseconds and the
            // DateTime Kind are dropped.
            return string.Format(CultureInfo.InvariantCulture, @"new Date({0},{1},{2},{3},{4},{5})",
                date.Year, date.Month - 1, date.Day, date.Hour, date.Minute, date.Second);
        }

        internal static string SerializeColor(Color color)
        {
            // Alpha is dropped: R=255, G=0, B=16 gives 0xff0010.
            return string.Format(CultureInfo.InvariantCulture, @"0x{0:x2}{1:x2}{2:x2}",
                color.R, color.G, color.B);
        }

        internal static string SerializeProperty(string key, object value)
        {
            if (value == null)
            {
                return string.Format(@"{0}: null", key);
            }
            else if (value.GetType() == typeof(int))
            {
                return string.Format(CultureInfo.InvariantCulture, @"{0}: {1}", key, value);
            }
            else if (value.GetType() == typeof(Color))
            {
                return string.Format(CultureInfo.InvariantCulture, @"{0}: {1}", key, SerializeColor((Color)value));
            }
            else if (value.GetType() == typeof(bool))
            {
                // bool.ToString gives "True" or "False", which is lowered to a JavaScript literal.
                return string.Format(CultureInfo.InvariantCulture, @"{0}: {1}", key,
                    value.ToString().ToLowerInvariant());
            }
            else
            {
                // Every other type, including double and enums, is written as a quoted string.
                return string.Format(CultureInfo.InvariantCulture, @"{0}: ""{1}""", key, EscapeString(value.ToString()));
            }
        }

        private static object EscapeString(string value)
        {
            // Backslashes are doubled first, and quotes become unicode escapes so the value cannot
            // close a single or double quoted literal; line breaks become escapes.
            return value.Replace(@"\", @"\\").Replace("\"", @"\u0022").Replace("'", @"\u0027").Replace(Environment.NewLine, @"\n").Replace("\r", @"\r").Replace("\n", @"\n");
        }
    }
}
