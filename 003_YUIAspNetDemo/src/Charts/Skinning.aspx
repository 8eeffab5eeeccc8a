<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Charts.Skinning" Title="Skinning" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Skinning</h2>
    <YUIAspNet:BarChart ID="chart" runat="server" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:CartesianSeries DisplayName="Revenue" XField="revenue" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Expense" XField="expense" YField="year" />
            <YUIAspNet:CartesianSeries DisplayName="Income" XField="income" YField="year" />
        </Series>
        <ChartFont Name="Verdana" Size="11" Color="#333333" />
        <Border Color="#3366cc" Size="2" />
        <TooltipStyle Color="#ffffcc">
            <Font Name="Georgia" Size="12" Color="#663300" Bold="true" />
            <Border Color="#663300" Size="1" />
        </TooltipStyle>
        <XAxisStyle Color="#3366cc">
            <MajorTick Color="#3366cc" Length="6" />
            <MinorTick Color="#99bbee" Length="3" />
        </XAxisStyle>
        <YAxisStyle Color="#3366cc">
            <MajorTick Color="#3366cc" Length="6" />
        </YAxisStyle>
    </YUIAspNet:BarChart>
</asp:Content>
