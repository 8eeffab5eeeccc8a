<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Chart.General" Title="General" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>General</h2>
    <p>Voters per season, from ChartDataHandler.ashx.</p>
    <YUIAspNet:PieChart ID="pieChart" runat="server" DataUrl="~/Charts/ChartDataHandler.ashx" Width="400px" Height="300px">
        <Series>
            <YUIAspNet:PieSeries DataField="Voters" CategoryField="Season" />
        </Series>
    </YUIAspNet:PieChart>
</asp:Content>
