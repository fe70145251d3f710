<%@ Application Codebehind="Global.asax.cs" Inherits="QuickFactWeb.MvcApplication" Language="C#" %>
