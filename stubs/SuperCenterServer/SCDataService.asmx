<%@ WebService Language="C#" Class="SuperCenterServer.SCDataService, SuperCenterServer" %>
