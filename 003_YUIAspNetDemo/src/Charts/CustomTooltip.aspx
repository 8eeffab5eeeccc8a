<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Charts.CustomTooltip" Title="Custom tooltip" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Custom tooltip</h2>
    <script type="text/javascript">
        function customTip(sender, e) {
            return e.series.displayName + " " + e.item.year + ": EUR " + e.item[e.series.xField];
        }
    </script>
    <YUIAspNet:BarChart ID="chart" runat="server" DataTipFunction="customTip" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:CartesianSeries DisplayName="Revenue" XField="revenue" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Expense" XField="expense" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Income" XField="income" YField="year" />
        </Series>
    </YUIAspNet:BarChart>
</asp:Content>
