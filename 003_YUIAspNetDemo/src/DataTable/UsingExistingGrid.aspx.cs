/*
 * Binds a plain GridView to a five-row, three-column in-memory table and sets up a data table with
 * matching sortable, resizable and draggable columns keyed to that table's column names.
 */
namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class UsingExistingGrid : BaseDemoPage
    {
        protected YUIAspNet.DataTable dt;
        protected GridView grid;

        protected void Page_Load(object sender, EventArgs e)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("col_1");
            table.Columns.Add("col_2");
            table.Columns.Add("col_3");
            table.Rows.Add("val 11", "val 12", "val 13");
            table.Rows.Add("val 21", "val 22", "val 23");
            table.Rows.Add("val 31", "val 32", "val 33");
            table.Rows.Add("val 41", "val 42", "val 43");
            table.Rows.Add("val 51", "val 52", "val 53");
            this.grid.DataSource = table;
            this.grid.DataBind();
            // A fresh list replaces any existing columns, so exactly the three added below are
            // defined.
            this.dt.Columns = new System.Collections.Generic.List<DataTableColumn>();
            this.dt.DraggableColumns = true;
            // Each Key matches a DataTable column name, col_1 to col_3.
            this.dt.Columns.Add(new DataTableColumn {
                Key = "col_1",
                Resizeable = true,
                Sortable = true
            });
            this.dt.Columns.Add(new DataTableColumn {
                Key = "col_2",
                Resizeable = true,
                Sortable = true
            });
            this.dt.Columns.Add(new DataTableColumn {
                Key = "col_3",
                Resizeable = true,
                Sortable = true
            });
        }
    }
}
