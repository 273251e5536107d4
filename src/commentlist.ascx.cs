/*
 * Shows a list of comments: assigning a DataTable to ListComments binds it to the repeater, and
 * the per-item handler then marks each row whose IsProjectOwner column is true by adding the
 * "hover" class to its list item.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class Project_UserControls_CommentList : System.Web.UI.UserControl
{
	protected System.Web.Profile.DefaultProfile Profile {
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}
	
	protected ASP.global_asax ApplicationInstance {
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}

	public DataTable ListComments
	{
		// Binding happens at assignment, so the row handler runs during the set.
		set
		{
			this.repeaterComments.DataSource = value;
			this.repeaterComments.DataBind();
		}
	}

	protected void Page_Load(object sender, EventArgs e)
	{ }

	protected void repeaterComments_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		DataRowView drv = e.Item.DataItem as DataRowView;
		// Boolean.Parse accepts only "True" or "False", in any letter case, and throws on any
		// other text.
		if (Boolean.Parse(drv["IsProjectOwner"].ToString()))
		{
			System.Web.UI.HtmlControls.HtmlControl li = e.Item.FindControl("itemLi") as System.Web.UI.HtmlControls.HtmlControl;
			li.Attributes.Add("class", "hover");
		}
	}
}
