<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.Web.iconget" %>
