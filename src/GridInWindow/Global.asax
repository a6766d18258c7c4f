<%@ Application Inherits="GridInWindow.MvcApplication" Language="C#" %>
