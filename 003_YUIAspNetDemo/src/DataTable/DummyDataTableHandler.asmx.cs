/*
 * Serves one page of generated DataTable rows, with ids and names built from the row index, plus
 * paging settings that report a fixed total of 1000 records.
 */
using YUIAspNet;

namespace YUIAspNetDemo.DataTable
{
    public class DummyDataTableHandler : BaseDataTableHandler
    {
        public override DataSourceBase GetData()
        {
            LocalDataSource ds = new LocalDataSource();

            ds.AddColumn("id");
            ds.AddColumn("name");

            // With a StartIndex of 20 and a ResultsPerPage of 10, this produces rows 20 to 29,
            // named name 20 to name 29.
            for (int i = StartIndex; i < StartIndex + ResultsPerPage; i++)
                ds.AddRow(i.ToString(), "name " + i);

            //Add the virtual total count;
            ds.AddSetting("totalRecords", GetVirtualItemsCount());
            ds.AddSetting("recordsReturned", ds.Count);
            ds.AddSetting("startIndex", StartIndex);
            ds.AddSetting("sort", SortColumnKey);
            ds.AddSetting("pageSize", ResultsPerPage);

            return ds;
        }

        public int GetVirtualItemsCount()
        {
            return 1000;
        }
    }
}
