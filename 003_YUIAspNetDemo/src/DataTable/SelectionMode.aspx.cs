/*
 * Builds one in-memory table of four payment rows and binds it to five DataTable controls on page
 * load, then gives each control the same per-column display format. The column indices used for
 * formatting follow the order in which the columns are added.
 */
using System;
using System.Data;

using YUIAspNet;

namespace YUIAspNetDemo
{
	namespace DataTable
	{
		public class SelectionMode : System.Web.UI.Page
		{
			protected YUIAspNet.DataTable DataTable4;
			protected YUIAspNet.DataTable dt;
			protected YUIAspNet.DataTable DataTable1;
			protected YUIAspNet.DataTable DataTable2;
			protected YUIAspNet.DataTable DataTable3;
			
			protected void Page_Load(object sender, System.EventArgs e)
			{
				LocalDataSource lds = new LocalDataSource();
				lds.AddColumn("DatePaid");
				lds.AddColumn("Amount");
				lds.AddColumn("PaidTo");
				lds.AddColumn("Remaining");
				
				// Each row supplies values in column order: a date, the amount as a string, an
				// address and the remaining balance as a number.
				lds.AddRow(new DateTime(2000, 1, 1),"250","payee1@mail.example",10000.3);
				lds.AddRow(new DateTime(2000, 2, 1),"500","payee2@mail.example",16000.3);
				lds.AddRow(new DateTime(2000, 3, 1),"600","payee3@mail.example",10800.23254);
				lds.AddRow(new DateTime(2000, 4, 1),"800","payee4@mail.example",10000);
				
				// The chained assignment sets the same source on all five tables before their
				// columns are indexed below.
				dt.Source =
				DataTable1.Source =
				DataTable2.Source =
				DataTable3.Source =
				DataTable4.Source = lds;
				
				// strftime-style pattern: month number then four-digit year.
				dt.Columns[0].TemplateFormat = 
				DataTable1.Columns[0].TemplateFormat = 
				DataTable2.Columns[0].TemplateFormat = 
				DataTable3.Columns[0].TemplateFormat = 
				DataTable4.Columns[0].TemplateFormat = new DateFormat
				{
					Format = "%m %Y"
				};
				
				// One decimal place with a dollar prefix, so "250" would read as $250.0.
				dt.Columns[1].TemplateFormat = 
				DataTable1.Columns[1].TemplateFormat = 
				DataTable2.Columns[1].TemplateFormat = 
				DataTable3.Columns[1].TemplateFormat = 
				DataTable4.Columns[1].TemplateFormat = new CurrencyFormat
				{
					Prefix = "$",
					DecimalPlaces = 1
				};
				
				// Both {0} placeholders take the cell value, making the address the link target
				// and its text.
				dt.Columns[2].TemplateFormat = 
				DataTable1.Columns[2].TemplateFormat = 
				DataTable2.Columns[2].TemplateFormat = 
				DataTable3.Columns[2].TemplateFormat = 
				DataTable4.Columns[2].TemplateFormat = new TemplateFormat
				{
					Template = "<a href=\"mailto:{0}\">{0}</a>"
				};
					
				// Three decimals with a space between thousands, so 10800.23254 would read as 10
				// 800.233.
				dt.Columns[3].TemplateFormat = 
				DataTable1.Columns[3].TemplateFormat = 
				DataTable2.Columns[3].TemplateFormat = 
				DataTable3.Columns[3].TemplateFormat = 
				DataTable4.Columns[3].TemplateFormat = new NumberFormat
				{
					DecimalPlaces = 3,
					ThousandsSeparator = " "
				};
			}
		}
	}
}
