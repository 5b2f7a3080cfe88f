<%@ WebService Language="C#" CodeBehind="src/RT/NMWS/NMWS.asmx.cs" Class="RT.NMWS.NMWS" %>
