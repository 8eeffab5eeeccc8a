using System;
using System.Text;
using YUIAspNet.Serialization;

namespace YUIAspNet
{
    /// <summary>
    /// Rows the client asks from DataUrl (relative to the page); the columns name the fields of
    /// the answer.
    /// </summary>
    public class RemoteDataSource : DataSourceBase
    {
        public Uri DataUrl { get; set; }

        public override StringBuilder Serialize()
        {
            return DataSourceSerializer.Serialize("remote", DataUrl, Columns, null, null);
        }
    }
}
