<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Charts.LineChart" Title="Line chart" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Line chart</h2>
    <YUIAspNet:LineChart ID="chart" runat="server" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:CartesianSeries DisplayName="Rent" XField="month" YField="rent" />
            <YUIAspNet:CartesianSeries DisplayName="Utilities" XField="month" YField="utilities" />
            <YUIAspNet:CartesianSeries DisplayName="Other" XField="month" YField="other" />
        </Series>
    </YUIAspNet:LineChart>
</asp:Content>
