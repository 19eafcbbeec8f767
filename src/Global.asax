<%@ Application Language="C#" Inherits="WebDemos.Global" %>
