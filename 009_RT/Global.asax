<%@ Application Language="C#" Inherits="RT.WMNT.Global" %>
