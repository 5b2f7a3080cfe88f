<%@ WebService Language="C#" CodeBehind="src/CMDBService.asmx.cs" Class="TELVAVEL.CMDB.CMDBService" %>
