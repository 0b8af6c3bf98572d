<%@ Application Codebehind="Global.asax.cs" Inherits="Mvcmediaplayer.MvcApplication" Language="C#" %>
