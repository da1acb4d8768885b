<%@ Application Language="C#" Inherits="WelvoLia.FleetManagerAPI.Service.Global" %>
