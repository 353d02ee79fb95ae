<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="jalbeLia.Data.Global" %>
