<%@ Application Inherits="Dorlevel.HR.Web.Mvc.NHrApplication" Language="C#" %>
