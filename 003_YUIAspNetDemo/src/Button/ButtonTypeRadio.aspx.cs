/*
 * Demo page that reports the chosen food and drink from two radio button lists when the Button is
 * clicked, writing both into lblState as HTML separated by a line break.
 */
using System;
using System.Web.UI;
using YUIAspNet;

namespace YUIAspNetDemo.Button
{
    public class ButtonTypeRadio : BaseDemoPage
    {
        protected System.Web.UI.WebControls.Panel pnl;
        protected YUIAspNet.RadioButtonList rblFood;
        protected RadioButtonItem btnPizza;
        protected RadioButtonItem btnBurgers;
        protected RadioButtonItem btnSalad;
        protected RadioButtonItem btnNothing;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected YUIAspNet.RadioButtonList rblDrink;
        protected RadioButtonItem btnBeer;
        protected RadioButtonItem btnCola;
        protected RadioButtonItem btnWater;
        protected YUIAspNet.Button btn;
        protected System.Web.UI.WebControls.Label lblState;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Wired on every load, postbacks included, because the click event is raised only
            // during a postback, after Page_Load has run.
            btn.Click += new EventHandler<ButtonEventArgs>(btn_Click);
        }

        private void btn_Click(object sender, ButtonEventArgs e)
        {
            // Cleared first so that each click replaces the previous report rather than adding to
            // it.
            lblState.Text = "";
            lblState.Text += "We eat: " + rblFood.SelectedValue;
            lblState.Text += "<br />";
            // With no drink selected, nothing follows the label, as for food.
            lblState.Text += "We drink: " + (rblDrink.SelectedItem != null ? rblDrink.SelectedItem.Text : null);
        }
    }
}
