<%@ Control Language="C#" AutoEventWireup="true" Inherits="RT.WMNT.NodeWebApp._MOOverviewControl" %>

