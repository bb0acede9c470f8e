<%@ WebService Language="C#" Class="SuperCenterServer.DataService, SuperCenterServer" %>
