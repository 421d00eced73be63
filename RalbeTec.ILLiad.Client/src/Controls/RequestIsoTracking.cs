/*
 * A WinForms control that shows the ISO message history of one transaction as a read-only tree.
 * Setting Transaction subscribes to its PropertyChanged event and enables the tree only when
 * SystemId equals "iso", ignoring case, and the same check runs again whenever SystemId changes.
 * RefreshData rebuilds the tree from the database. It adds one top-level node per ISOControl row,
 * with grouped ISOExchange detail beneath each, and then an extra node when an ISOHOLD entry is
 * marked Received. Any failure is logged, and the nodes built so far stay in the tree.
 */
using System;
using RalbeTec.ILLiad.DomainObjects;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using RalbeTec.Configuration;
using System.Data.SqlClient;
using System.Reflection;
using log4net;
using DevExpress.Utils;

namespace RalbeTec.ILLiad.Client.Controls
{
	public class RequestIsoTracking : XtraUserControl
	{

		/// <summary>
		/// Track the detailed messages about transaction tracking of ISO transactions. Complex data is an attribute of ISO which is held 
		/// in the ISOControl and ISOExchange tables.
		/// </summary>
		#region Object, Accessors and Constructor

		private static readonly ILog log =
			LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		Transaction transaction;

		public Transaction Transaction
		{
			get { return transaction; }
			// A null value leaves the tree's enabled state as it was. A non-ISO transaction
			// disables the tree but stays assigned and subscribed.
			set
			{
				transaction = value;

				if (transaction != null)
				{
				    transaction.PropertyChanged += transaction_PropertyChanged;

				    if (!transaction.SystemId.Equals("iso", StringComparison.OrdinalIgnoreCase))
					{
						treeViewIsoRequest.Enabled = false;
						return;
					}

					treeViewIsoRequest.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Only SystemId changes matter here, and they apply the same enable rule as the
		/// Transaction setter.
		/// </summary>
		private void transaction_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("SystemId"))
			{
				if (!transaction.SystemId.Equals("iso", StringComparison.OrdinalIgnoreCase))
				{
					treeViewIsoRequest.Enabled = false;
					return;
				}

				treeViewIsoRequest.Enabled = true;
			}
		}

		public RequestIsoTracking()
		{
			InitializeComponent();
		}

		#endregion

		#region RefreshData

		/// <summary>
		/// Builds nodes whatever the SystemId is, since it does not look at the tree's Enabled
		/// state. BeginUpdate and the EndUpdate in finally keep the tree from repainting while it
		/// is half built.
		/// </summary>
		public void RefreshData()
		{
			treeViewIsoRequest.BeginUpdate();

			try
			{
				treeViewIsoRequest.ClearNodes();
				if (transaction != null)
				{
					if (log.IsDebugEnabled)
						log.Debug("Refreshing ISO Tracking");

					// rootNode is never assigned, so every message node and the hold node are
					// appended at top level.
					TreeListNode rootNode = null;
					string lastSystemId = string.Empty;
					string lastNode = string.Empty;

					DataTable control = new DataTable();

					using (SqlConnection conn = Settings.CreateConnection())
					{
						SqlCommand cmd =
							new SqlCommand("SELECT * FROM ISOControl WHERE TransactionNumber = @TransactionNumber", conn);

						cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transaction.TransactionNumber;

						SqlDataAdapter da = new SqlDataAdapter(cmd);

						da.Fill(control);
					}

					for (int i = 0; i < control.Rows.Count; i++)
					{
						DataRow dr = control.Rows[i];
						// Only the exact value "In" counts as Received. Null or any other
						// Direction is shown as Sent.
						if (dr["Direction"] != DBNull.Value && dr["Direction"] as string == "In")
							lastNode = "Received";
						else
							lastNode = "Sent";

						string ADPUName = string.Empty;
						string ISONumber = string.Empty;
						string EntryDate = string.Empty;

						if (dr["APDUName"] != DBNull.Value)
							ADPUName = dr["APDUName"].ToString();

						if (dr["ISONumber"] != DBNull.Value)
							ISONumber = dr["ISONumber"].ToString();

						if (dr["EntryDate"] != DBNull.Value)
							EntryDate = dr["EntryDate"].ToString();

						TreeListNode node = treeViewIsoRequest.AppendNode(null, rootNode);

						// For example, APDUName "X", ISONumber "42" and Direction "In" give "X
						// (42) - Received " followed by the EntryDate text.
						node.SetValue(colValue, string.Format("{0} ({1}) - {2} {3}", ADPUName, ISONumber, lastNode, EntryDate));
						string processed = string.Empty;
						if (dr["Processed"] != DBNull.Value)
							processed = dr["Processed"].ToString();

						// Maps Processed codes to imageCollection indexes. "No" and "PR" share 5,
						// "INV" and "FL" share 4, "TR" uses 1, and null or any other value uses 0.
						switch (processed)
						{

							case "No":
								node.ImageIndex = 5;
								break;
							case "INV":
								node.ImageIndex = 4;
								break;
							case "TR":
								node.ImageIndex = 1;
								break;
							case "FL":
								node.ImageIndex = 4;
								break;
							case "PR":
								node.ImageIndex = 5;
								break;
							default:
								node.ImageIndex = 0;
								break;
						}

						// Runs one extra query for each ISOControl row, keyed by that row's
						// ISONumber text.
						DataTable exchange = new DataTable();

						using (SqlConnection conn = Settings.CreateConnection())
						{
							SqlCommand cmd =
								new SqlCommand("SELECT * FROM ISOExchange WHERE ISONumber = @ISONumber ORDER BY Level1, Level2, Level3, Level4, Level5, Level6", conn);

							cmd.Parameters.AddWithValue("@ISONumber", ISONumber);

							SqlDataAdapter da = new SqlDataAdapter(cmd);

							da.Fill(exchange);
						}

						TreeListNode groupNode = null;
						// Resetting this per message makes each message start its own group nodes.
						// A group starts whenever Level2 differs from the previous kept row, and
						// because sorting is by Level1 first, one Level2 value can appear as
						// several groups.
						lastSystemId = string.Empty;
						node.HasChildren = exchange.Rows.Count > 0;

						for (int j = 0; j < exchange.Rows.Count; j++)
						{
							DataRow dr2 = exchange.Rows[j];
						    // Rows with a null Level2 are skipped and the loop goes on with the
						    // next row.
						    if (dr2["Level2"] == DBNull.Value)
						    {
						        log.DebugFormat("Breaking loop. Level2 is null for row {0}", j);
						        continue;
						    }
						    if (lastSystemId != dr2["Level2"].ToString())
							{
								groupNode = treeViewIsoRequest.AppendNode(null, node);
								groupNode.SetValue(colValue, dr2["Level2"].ToString());
								groupNode.HasChildren = true;
								lastSystemId = dr2["Level2"].ToString();
							}
							

							string From = string.Empty;
							string Value = string.Empty;
							
							if (dr2["ISOSequenceNumber"] != DBNull.Value)
								From = dr2["ISOSequenceNumber"].ToString();

							if (dr2["ISOValue"] != DBNull.Value)
								Value = dr2["ISOValue"].ToString();

							var childNode = treeViewIsoRequest.AppendNode(null, groupNode);
							// For example, sequence 3 with value "abc" shows as "[3] abc".
							childNode.SetValue(colValue, string.Format("[{0}] {1}", From, Value));
						}
					}

					// Only the first matching ESPUpdate row is read, and a node is added only when
					// its Action is exactly "Received".
					using (SqlConnection conn = Settings.CreateConnection())
					{
						SqlCommand cmd =
							new SqlCommand("SELECT * FROM ESPUpdate WHERE TransactionNumber = @TransactionNumber AND SystemID = N'ISOHOLD'", conn);

						cmd.Parameters.Add("@TransactionNumber", SqlDbType.Int).Value = transaction.TransactionNumber;
						conn.Open();
						SqlDataReader dr = cmd.ExecuteReader();
						if (dr.Read())
						{
							if (dr["Action"] as string == "Received")
							{
								var node = treeViewIsoRequest.AppendNode(null, rootNode);
								node.ImageIndex = 1;
								node.SetValue(colValue, "Received (Held until a Shipped ADPU is received from Lender)");
							}
						}
					}
				}

			}
			catch (Exception ex)
			{
				// Any failure, including a missing column, ends the rebuild but keeps the nodes
				// appended before it.
				log.Error("An error occurred refreshing ISO details");
				log.Error(ex);
			}
			finally
			{
				treeViewIsoRequest.EndUpdate();
			}

		}

		#endregion

		#region Designer

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Sets up one hidden-header, non-editable column whose Value field holds every node's
		/// text. The six images loaded here are the indexes 0 to 5 that RefreshData assigns.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestIsoTracking));
			this.treeViewIsoRequest = new DevExpress.XtraTreeList.TreeList();
			this.colValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)this.treeViewIsoRequest).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// treeViewIsoRequest
			// 
			this.treeViewIsoRequest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeViewIsoRequest.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colValue});
			this.treeViewIsoRequest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewIsoRequest.Location = new System.Drawing.Point(0, 0);
			this.treeViewIsoRequest.Name = "treeViewIsoRequest";
			this.treeViewIsoRequest.OptionsBehavior.Editable = false;
			this.treeViewIsoRequest.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeViewIsoRequest.OptionsView.ShowColumns = false;
			this.treeViewIsoRequest.OptionsView.ShowIndicator = false;
			this.treeViewIsoRequest.SelectImageList = this.imageCollection;
			this.treeViewIsoRequest.Size = new System.Drawing.Size(539, 251);
			this.treeViewIsoRequest.TabIndex = 0;
			// 
			// colValue
			// 
			this.colValue.Caption = "treeListColumn1";
			this.colValue.FieldName = "Value";
			this.colValue.Name = "colValue";
			this.colValue.Visible = true;
			this.colValue.VisibleIndex = 0;
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			this.imageCollection.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageCollection.Images.SetKeyName(0, "iso_closedbook.bmp");
			this.imageCollection.Images.SetKeyName(1, "iso_openbook1.bmp");
			this.imageCollection.Images.SetKeyName(2, "iso_openbook2.bmp");
			this.imageCollection.Images.SetKeyName(3, "iso_openbook3.bmp");
			this.imageCollection.Images.SetKeyName(4, "iso_redX.bmp");
			this.imageCollection.Images.SetKeyName(5, "iso_refresh.bmp");
			// 
			// RequestIsoTracking
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.treeViewIsoRequest);
			this.Name = "RequestIsoTracking";
			this.Size = new System.Drawing.Size(539, 251);
			((System.ComponentModel.ISupportInitialize)(this.treeViewIsoRequest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private DevExpress.XtraTreeList.TreeList treeViewIsoRequest;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colValue;
		private DevExpress.Utils.ImageCollection imageCollection;
		#endregion
	}
}
