<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%-- Strings, and whole numbers, decimals and dates, which fall back to Text: the formatted value. --%>
<%# FieldValueString %>
