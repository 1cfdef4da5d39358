<%@ Application Inherits="MultiSelectInGrid.MvcApplication" Language="C#" %>
