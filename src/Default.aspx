<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="CommentList" Src="~/commentlist.ascx" %>
<script runat="server">
	protected void Page_Load(object sender, System.EventArgs e)
	{
		System.Data.DataSet comments = new System.Data.DataSet();
		comments.ReadXml(Server.MapPath("~/App_Data/comments.xml"));
		commentList.ListComments = comments.Tables[0];
	}
</script>
<html>
<body>
<uc:CommentList ID="commentList" runat="server" />
</body>
</html>
