/*
 * Server side of the YUI DataTable. Columns come from markup or are generated when Source is set.
 * RegisterClientInitialization turns them into plain key, sortable, resizeable and format objects,
 * and sends them with the serialized source, an existing table's client id, and the paging and
 * size options. The Paginator is sent only when it has a positive RowsPerPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// Key names the data field the column shows; generated columns take the source's column names.
    /// </summary>
    public class DataTableColumn
    {
        public string Key { get; set; }
        public bool Resizeable { get; set; }
        public bool Sortable { get; set; }
        public IDataTableFormat TemplateFormat { get; set; }
    }

    public class Paginator
    {
        public int RowsPerPage { get; set; }
        public int TotalRecords { get; set; }
        public bool UpdateOnChange { get; set; }
        /// <summary>
        /// StringArrayConverter lets markup give the containers as one comma-separated attribute.
        /// </summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] Containers { get; set; }
        public string Template { get; set; }
        public string PageReportTemplate { get; set; }
        public int PageLinks { get; set; }
    }

    /// <summary>
    /// YUI DataTable over Source's rows (local, or asked page by page from a remote URL) or over
    /// the rows of an existing HTML table (ExistingTableID).
    /// </summary>
    [ToolboxItem(true)]
    [ParseChildren(true)]
    public class DataTable : YUIScriptBaseControl, INamingContainer
    {
        DataSourceBase _source;

        public DataTable()
            : base("div")
        {
            // Non-null defaults, so Paginator.RowsPerPage can be read and Columns filled without
            // null checks.
            Paginator = new Paginator();
            Columns = new List<DataTableColumn>();
        }

        /// <summary>
        /// Setting a source gives one column per source column, in order.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataSourceBase Source
        {
            get { return _source; }
            set
            {
                _source = value;
                // Any earlier Columns are replaced, so columns set before Source are lost. A
                // source with columns Name and Price gives two plain columns keyed Name and Price;
                // a null source gives none.
                Columns = new List<DataTableColumn>();
                if (value != null)
                {
                    foreach (var column in value.Columns)
                    {
                        Columns.Add(new DataTableColumn { Key = column });
                    }
                }
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<DataTableColumn> Columns { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Paginator Paginator { get; set; }

        public bool DraggableColumns { get; set; }
        public int ResultsPerPage { get; set; }
        public SelectionMode SelectionMode { get; set; }
        public bool Scrollable { get; set; }
        public string ExistingTableID { get; set; }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("DataTable", "datatable.css");
            RegisterEmbeddedStylesheet("DataTable", "paginator.css");
        }

        protected override void RegisterClientInitialization()
        {
            var columns = new List<object>();
            if (Columns != null)
            {
                foreach (var c in Columns)
                {
                    // formatType is the format's class name, such as CurrencyFormat, and format
                    // carries that format's properties.
                    columns.Add(new { key = c.Key, sortable = c.Sortable, resizeable = c.Resizeable, formatType = c.TemplateFormat == null ? null : c.TemplateFormat.GetType().Name, format = c.TemplateFormat });
                }
            }
            AddProperty("Columns", columns);
            if (Source != null) AddProperty("Source", Source.Serialize(), true);
            if (!String.IsNullOrEmpty(ExistingTableID))
            {
                // The ID is looked up in this control's naming container; if nothing matches, it
                // is passed on as given and taken as a client id.
                var table = NamingContainer.FindControl(ExistingTableID);
                AddProperty("ExistingTable", table != null ? table.ClientID : ExistingTableID);
            }
            AddProperty("DraggableColumns", DraggableColumns);
            AddProperty("ResultsPerPage", ResultsPerPage);
            AddProperty("SelectionMode", SelectionMode.ToString().ToLowerInvariant());
            AddProperty("Scrollable", Scrollable);
            AddProperty("Width", Width.IsEmpty ? null : Width.ToString());
            AddProperty("Height", Height.IsEmpty ? null : Height.ToString());
            // The default Paginator has RowsPerPage 0, so it is not sent.
            if (Paginator.RowsPerPage > 0) AddProperty("Paginator", Paginator);
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.DataTable.DataTable.js", GetType().Assembly.FullName));
        }
    }
}
