<%@ Page Language="C#" Inherits="TestProject._Default" ValidateRequest="false" ContentType="text/html; charset=utf-8" %>
<html><body><form id="form1" runat="server">
<asp:TextBox ID="txtnewsconten" runat="server" TextMode="MultiLine" />
<asp:Button ID="btnsub" runat="server" Text="提交" OnClick="btnsub_Click" />
<asp:Label ID="lbnewscontent" runat="server" EnableViewState="false" />
</form></body></html>
