<%@ WebService Language="C#" Class="WelvoLia.FleetManagerAPI.Service.FleetManagerAPI, WelvoLiaFleetManagerAPIService" %>
