/*
 * Application class that ASP.NET uses for application and session lifecycle events. Its handlers
 * are bound by their standard names and all have empty bodies. Its constructor only creates the
 * component container through InitializeComponent.
 */
namespace WebDemos 
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;

	public class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent runs in the constructor, so components is set before any lifecycle
		/// handler can run.
		/// </summary>
		public Global()
		{
			InitializeComponent();
		}

		public void Application_Start(Object sender, EventArgs e)
		{

		}
 
		public void Session_Start(Object sender, EventArgs e)
		{

		}

		public void Application_BeginRequest(Object sender, EventArgs e)
		{

		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		public void Application_Error(Object sender, EventArgs e)
		{

		}

		public void Session_End(Object sender, EventArgs e)
		{

		}

		public void Application_End(Object sender, EventArgs e)
		{

		}

		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{    
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
