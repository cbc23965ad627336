<%@ Application Inherits="MvcProject.MvcApplication" Language="C#" %>
