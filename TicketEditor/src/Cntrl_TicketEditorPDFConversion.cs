/*
 * Lets the user pick a PDF conversion group from a list box and hosts a matching sub-editor in a
 * panel, passing the ticket XML through to it. On load the list is filled from
 * ConversionTypeGroup_PDF.get_ConversionGroup_s() and index 0 is selected, which runs the
 * selection handler that builds the first sub-editor. Reads and writes of Contents go to the
 * current sub-editor. Setting Contents first selects the group named in the XML, which can swap
 * sub-editors before the document is handed on. Changing the group resets m_current_file_path and
 * m_Contents_Original.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace TicketEditor
{
	public partial class Cntrl_TicketEditorPDFConversion : Cntrl_TicketEditorBase
	{
		#region Fields
		/// <summary>
		/// Last list item handled by the selection handler, so selecting the same item again does
		/// nothing.
		/// </summary>
		private Cbx_conversion_type_item m_selected_conversion;

		/// <summary>
		/// Sub-editor for the selected group; it is null until the Load handler selects an item, so
		/// Contents, SaveAs and UpdateData need Load to have run first.
		/// </summary>
		private Cntrl_PDF_ToBase m_current_ticket_editor;
		#endregion Fields

		#region ClassesAndTypes
		#region Cbx_conversion_type_item
		/// <summary>
		/// Wraps a group so the list box shows its ToString text and the handler can get the group
		/// back.
		/// </summary>
		private class Cbx_conversion_type_item
		{
			#region ClassesAndTypes
			#region Fields
			private ConversionTypeGroup_PDF m_data;
			#endregion Fields
			#endregion End_ClassesAndTypes

			public Cbx_conversion_type_item(ConversionTypeGroup_PDF ct)
			{
				m_data = ct;

				this.ToString();
			}

			#region MethodsToOverride
			public override string ToString()
			{
				return m_data.ToString();
			}
			#endregion End_MethodsToOverride

			#region Properties
			public ConversionTypeGroup_PDF ConversionTypeGroup
			{
				get
				{
					return m_data;
				}
			}
			#endregion End_Properties
		}
		#endregion Cbx_conversion_type_item
		#endregion ClassesAndTypes

		#region Constructor
		public Cntrl_TicketEditorPDFConversion()
		{
			InitializeComponent();
		}
		#endregion End_Constructor

		#region MethodsOverride
		#region FileStuff
		public override void Open_FromFile(string file_path)
		{
			if (file_path != null)
			{
				m_Contents_Original = new XmlDocument();
				m_Contents_Original.Load(file_path);

				// Assigning Contents can change the group, and the selection handler then nulls
				// m_Contents_Original and the path, so the loaded original is kept in temp and
				// restored, and the path is set only after the assignment.
				XmlDocument temp = m_Contents_Original;
				Contents = (XmlDocument)m_Contents_Original.Clone();
				m_current_file_path = file_path;
				m_Contents_Original = temp;
			}
			else
			{
				// With a null path the Contents setter skips the group lookup and passes null to
				// the sub-editor.
				Contents = m_Contents_Original = null;
				m_current_file_path = null;
			}
		}

		public override bool SaveAs(SaveFileDialog save_dlg)
		{
			// When IsSaveAvailable() is false, the suggested name is "To " followed by the GUI
			// string of the sub-editor's conversion type.
			save_dlg.FileName = IsSaveAvailable() ? m_current_file_path : ("To " + Conversion.ConversionTypeToGUIStr(m_current_ticket_editor.ConversionType));
			save_dlg.DefaultExt = "tikd";
			save_dlg.Filter = "Conversion job ticket files (*.tikd)|*.tikd";
			save_dlg.OverwritePrompt = true;

			if (DialogResult.OK == save_dlg.ShowDialog())
			{
				SaveToFile(save_dlg.FileName);

				return true;
			}

			return false;
		}

		public override void Save()
		{
			// Writes to the current path without a dialog, so a path must already be set.
			SaveToFile(m_current_file_path);
		}

		public override string GetDocName()
		{
			return IsNew() ? "New Conversion Job Ticket" : m_current_file_path;
		}

		private void SaveToFile(string path)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;

			using (XmlWriter w = XmlWriter.Create(path, settings))
			{
				Contents.WriteTo(w);
			}

			m_current_file_path = path;

			// After writing, the path and a clone of Contents become the new file state, so
			// m_Contents_Original matches what was just saved.
			m_Contents_Original = (XmlDocument)Contents.Clone();
		}
		#endregion End_FileStuff

		protected override void UpdateData()
		{
			m_current_ticket_editor.UpdateData();
		}
		#endregion End_MethodsOverride

		#region Properties
		internal ConversionTypeGroup ConversionTypeGroup
		{
			get
			{
				// Casts the selected item, so it needs an item to be selected.
				return ((Cbx_conversion_type_item)m_Lbx_conversion_type.SelectedItem).ConversionTypeGroup;
			}
			private set
			{
				// Searches the items for the group and selects it, which runs the selection
				// handler if the index changes; if no item matches, it throws.
				foreach (Cbx_conversion_type_item item in m_Lbx_conversion_type.Items)
				{
					if (item.ConversionTypeGroup == value)
					{
						m_Lbx_conversion_type.SelectedItem = item;
						return;
					}
				}
				throw new Exception(" Unknown ConversionTypeGroup: " + value.ToString());
			}
		}

		public override XmlDocument Contents
		{
			get
			{
				return m_current_ticket_editor.Contents;
			}
			set
			{
				if (value != null)
				{
					// Reads the conversion variant under the Parameters element, maps it to a
					// group and selects it; a ticket without a Parameters element is rejected.
					XmlNode parameters_node = value.DocumentElement.SelectSingleNode(Common.xml_tag_tic_Parameters);
					if (parameters_node == null)
					{
						throw new Exception(" Unknown conversion job ticket file format");
					}
					DataHolders.XmlStringHolder conversion_variant_node = new DataHolders.XmlStringHolder(parameters_node, Common.xml_tag_tic_ConversionVariant);

					ConversionTypeGroup = ConversionTypeGroup_PDF.ConversionVariantToConversionTypeGroup(conversion_variant_node.Value);
				}

				// Goes to whichever sub-editor the group selection above left in place, so this
				// must come after it.
				m_current_ticket_editor.Contents = value;
			}
		}
		#endregion End_Properties

		#region EventHandlers
		private void Cntrl_TicketEditor_Load(object sender, EventArgs e)
		{
			m_Lbx_conversion_type.Items.Clear();

			foreach (ConversionTypeGroup_PDF x in ConversionTypeGroup_PDF.get_ConversionGroup_s())
			{
				m_Lbx_conversion_type.Items.Add(new Cbx_conversion_type_item(x));
			}

			// Selecting index 0 runs the selection handler, which creates the first sub-editor.
			m_Lbx_conversion_type.SelectedIndex = 0;
		}

		private void m_current_ticket_editor_ConversionTypeChanged()
		{
			// When the sub-editor's conversion type changes, the ticket is no longer tied to its
			// file.
			m_current_file_path = null;
		}

		private void m_Lbx_conversion_type_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cbx_conversion_type_item conv_item = (Cbx_conversion_type_item)m_Lbx_conversion_type.SelectedItem;

			// Stops the editor from being rebuilt, for example when the Contents setter selects
			// the group that is already selected.
			if (m_selected_conversion == conv_item)
			{
				return;
			}

			m_selected_conversion = conv_item;

			// The old editor is kept so it can be unsubscribed and removed after the new one is in
			// place.
			Cntrl_PDF_ToBase tmp = m_current_ticket_editor;

			m_current_ticket_editor = null;

			switch (conv_item.ConversionTypeGroup.Value)
			{
				case ConversionTypeGroup.ConversionGroup.excelAuto:
					m_current_ticket_editor = new Cntrl_PDF_To_Exel();
					break;
				case ConversionTypeGroup.ConversionGroup.html:
					m_current_ticket_editor = new Cntrl_PDF_To_HTML();
					break;
				case ConversionTypeGroup.ConversionGroup.text:
					m_current_ticket_editor = new Cntrl_PDF_To_Text();
					break;
				// The three Word groups share one editor class and differ only in the conversion
				// types set below.
				case ConversionTypeGroup.ConversionGroup.wordForms:
					m_current_ticket_editor = new Cntrl_PDF_To_Word();
					break;
				case ConversionTypeGroup.ConversionGroup.wordSimple:
					m_current_ticket_editor = new Cntrl_PDF_To_Word();
					break;
				case ConversionTypeGroup.ConversionGroup.wordStandart:
					m_current_ticket_editor = new Cntrl_PDF_To_Word();
					break;
				case ConversionTypeGroup.ConversionGroup.pdf2pdf:
					m_current_ticket_editor = new Cntrl_PDF_To_PDF();
					break;
				case ConversionTypeGroup.ConversionGroup.pdf_to_image:
					m_current_ticket_editor = new Cntrl_PDF_To_Img();
					break;
				case ConversionTypeGroup.ConversionGroup.xml:
					m_current_ticket_editor = new Cntrl_PDF_To_XML();
					break;
				case ConversionTypeGroup.ConversionGroup.pdf_to_open_office:
					m_current_ticket_editor = new Cntrl_PDF_To_OpenOffice();
					break;
				case ConversionTypeGroup.ConversionGroup.pdf_to_auto_cad:
					m_current_ticket_editor = new Cntrl_PDF_To_AutoCAD();
					break;
			}

			// The new editor starts without a file, so the path and the saved original are
			// cleared.
			m_current_file_path = null;
			m_Contents_Original = null;

			if (m_current_ticket_editor != null)
			{
				m_current_ticket_editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
				m_pnl_conversion_cntrl.Controls.Add(m_current_ticket_editor);

				m_current_ticket_editor.ConversionTypeChanged += new Cntrl_PDF_ToBase.ConversionTypeChangedHandler(m_current_ticket_editor_ConversionTypeChanged);

				m_current_ticket_editor.set_conversion_types(conv_item.ConversionTypeGroup.Get_ConversionTypes());
				m_current_ticket_editor.ConversionType = conv_item.ConversionTypeGroup.Get_Default_ConversionType();
				m_current_ticket_editor.Contents = Contents;

				if (tmp != null)
				{
					// Unsubscribes the old editor so its type changes no longer clear this
					// control's path.
					tmp.ConversionTypeChanged -= new Cntrl_PDF_ToBase.ConversionTypeChangedHandler(m_current_ticket_editor_ConversionTypeChanged);
				}
				m_pnl_conversion_cntrl.Controls.Remove(tmp);
			}
			else
			{
				// No editor matches this group, so the panel is emptied before the exception.
				m_pnl_conversion_cntrl.Controls.Clear();
				throw new Exception("Can't find editor for :" + conv_item.ConversionTypeGroup.ToString());
			}
		}
		#endregion End_EventHandlers
	}
}
