<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%# FieldValue == null ? "" : (bool)FieldValue ? "Yes" : "No" %>
