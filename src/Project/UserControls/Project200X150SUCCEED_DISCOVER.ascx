<%@ Control Language="C#" Inherits="Project_UserControls_Project200X150SUCCEED_DISCOVER" %>
<% if (Project != null) { %><div><%: Project.ProjectName %></div><% } %>
