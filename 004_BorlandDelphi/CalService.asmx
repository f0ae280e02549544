<%@ WebService Language="c#" Class="WebService1.CalService" %>
