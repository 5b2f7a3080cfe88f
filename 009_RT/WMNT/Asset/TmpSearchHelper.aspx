<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.Web._TmpSearchHelper" %>
