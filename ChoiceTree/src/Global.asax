<%@ Application Codebehind="Global.asax.cs" Inherits="ChoiceTree.MvcApplication" Language="C#" %>
