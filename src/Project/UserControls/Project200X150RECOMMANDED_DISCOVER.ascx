<%@ Control Language="C#" Inherits="Project_UserControls_Project200X150RECOMMANDED_DISCOVER" %>
<% if (Project != null) { %><div><%: Project.ProjectName %></div><% } %>
