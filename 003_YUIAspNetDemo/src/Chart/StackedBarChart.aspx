<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Chart.StackedBarChart" Title="Stacked bar chart" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Stacked bar chart</h2>
    <YUIAspNet:BarChart ID="chart" runat="server" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:CartesianSeries DisplayName="Revenue" XField="revenue" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Expense" XField="expense" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Income" XField="income" YField="year" />
        </Series>
    </YUIAspNet:BarChart>
</asp:Content>
