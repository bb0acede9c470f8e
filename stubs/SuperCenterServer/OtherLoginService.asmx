<%@ WebService Language="C#" Class="SuperCenterServer.OtherLoginService, SuperCenterServer" %>
