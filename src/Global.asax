<%@ Application Codebehind="Global.asax.cs" Inherits="Day26.MvcApplication" Language="C#" %>
