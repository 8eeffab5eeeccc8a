using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;
using YUIAspNet.Common;

namespace YUIAspNet.Serialization
{
    /// <summary>
    /// Writes a data source as the object the client scripts read: its type, its fields, the rows
    /// as objects keyed by field, then any settings. Dates stay real JavaScript dates, so a source
    /// with dates is script, not JSON.
    /// </summary>
    internal static class DataSourceSerializer
    {
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        internal static StringBuilder Serialize(string type, Uri url, IList<string> fields, IEnumerable<object[]> rows, IDictionary<string, object> settings)
        {
            var sb = new StringBuilder("{\"Type\":").Append(Json.Serialize(type));
            if (url != null) sb.Append(",\"Url\":").Append(Json.Serialize(url.OriginalString));
            sb.Append(",\"Fields\":").Append(Json.Serialize(fields));
            if (rows != null)
            {
                sb.Append(",\"Rows\":[");
                bool firstRow = true;
                foreach (var row in rows)
                {
                    sb.Append(firstRow ? "{" : ",{");
                    firstRow = false;
                    for (int i = 0; i < fields.Count && i < row.Length; i++)
                    {
                        sb.Append(i > 0 ? "," : "").Append(Json.Serialize(fields[i])).Append(":").Append(Value(row[i]));
                    }
                    sb.Append("}");
                }
                sb.Append("]");
            }
            if (settings != null)
            {
                foreach (var setting in settings)
                {
                    sb.Append(",").Append(Json.Serialize(setting.Key)).Append(":").Append(Value(setting.Value));
                }
            }
            return sb.Append("}");
        }

        static string Value(object value)
        {
            if (value is DateTime) return YUIJavascriptSerializer.SerializeDate((DateTime)value);
            return Json.Serialize(value);
        }
    }
}
