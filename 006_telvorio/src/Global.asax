<%@ Application Inherits="telvorio.MvcApplication" Language="C#" %>
