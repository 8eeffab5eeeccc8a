<%@ WebHandler Language="C#" Class="YUIAspNetDemo.AutoComplete.DummyAutoCompleteHandler" %>
