<%@ WebHandler Language="C#" Class="YUIAspNetDemo.Charts.ChartDataHandler" %>
