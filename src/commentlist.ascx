<%@ Control Language="C#" Inherits="Project_UserControls_CommentList" %>
<ul>
<asp:Repeater ID="repeaterComments" runat="server" OnItemDataBound="repeaterComments_ItemDataBound">
	<ItemTemplate>
		<li id="itemLi" runat="server"><%# Eval("Writer") %>: <%# Eval("Text") %></li>
	</ItemTemplate>
</asp:Repeater>
</ul>
