/*
 * Backs one POP3 account item. It holds the item's name, on flag, host, user name, password, port
 * and SSL flag, plus job-ticket and limits file paths under conversion and creation. The label is
 * the name plus On/Off and follows both values. Path validators are picked at construction from
 * whether conversion and creation are enabled, and ValidateImpl checks those flags again when
 * deciding which paths to test. Clone copies an item under its Accounts parent, and CreateXmlNode
 * supplies the default element.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using Validation;
using DataHolders;

namespace ConfigEditor
{
  internal class TreeNodeData_POP3MailProfile_Account_Item : TreeNodeData
  {
    protected static readonly CntrlPOP3MailProfile_Account_ItemEditor m_editor = null;

    public static readonly string m_xml_node_tag = Common.xml_tag_cfg_item;

    public XmlStringHolder_Validated m_name;
    public XmlBoolHolder m_on;
    /// <summary>
    /// Bound to the host_name element.
    /// </summary>
    public XmlStringHolder_Validated m_domain;
    public XmlStringHolder_Validated m_user_name;
    public XmlStringHolder_Validated m_password;
    public XmlIntHolder m_port;
    public XmlBoolHolder m_ssl_on;
    public FilePathHolder m_jt_file_path;
    public FilePathHolder m_limit_file_path;
    public FilePathHolder m_jt_file_path_creation;

    static TreeNodeData_POP3MailProfile_Account_Item()
    {
      m_editor = new CntrlPOP3MailProfile_Account_ItemEditor();
    }

    public TreeNodeData_POP3MailProfile_Account_Item(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      this.m_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_name);
      this.m_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_name.ValueChanged += new EventHandler<ValueChangedArgs>(m_name_ValueChanged);
      this.m_on = new XmlBoolHolder(this.XmlNode, Common.xml_tag_cfg_on);
      this.m_on.ValueChanged += new EventHandler(m_on_ValueChanged);
      // Runs once m_name and m_on exist, since the label reads both.
      this.SetTreeNodeText();

      this.m_domain = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_host_name);
      this.m_domain.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_user_name = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_user_name);
      this.m_user_name.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_password = new XmlStringHolder_Validated(this.XmlNode, Common.xml_tag_cfg_password);
      this.m_password.Validator = Validator_String.m_Validator_NotEmptyString;
      this.m_port = new XmlIntHolder(this.XmlNode, Common.xml_tag_cfg_port);

      // The CreateXmlNode template has no SSL element. When the helper returns true, the flag is
      // set to false.
      if (Util.CreateXmlNodeAndXmlHolder<XmlBoolHolder>(this.XmlNode, Common.xml_tag_cfg_SSL, XmlNodeType.Element, out m_ssl_on))
      {
        m_ssl_on.Value = false;
      }

      // The path is relative to the item element: conversion/jt_file_path. The creation holder
      // below uses creation/jt_file_path.
      this.m_jt_file_path = new FilePathHolder(this.XmlNode,
                                               Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_jt_file_path,
                                               "Job ticket file:",
                                               "Job ticket files|*.tikd|All files|*.*",
                                               Constants.m_job_tikets_key);
      this.m_limit_file_path = new FilePathHolder(this.XmlNode,
                                                  Common.xml_tag_cfg_conversion + "/" + Common.xml_tag_cfg_limit_file_path,
                                                  "Limits file:",
                                                  "Limits files|*.tikl|All files|*.*",
                                                  Constants.m_job_lim_dir_key);
      // With conversion disabled, the paths get the empty-path validator instead of the normal
      // file-path one. The choice is fixed here and is not revisited if the setting changes later.
      if (Common.IsConversionEnabled())
      {
        this.m_jt_file_path.Validator = Validator_FilePathNormal.validator;
        this.m_limit_file_path.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        this.m_jt_file_path.Validator = Validator_EmptyPath.validator;
        this.m_limit_file_path.Validator = Validator_EmptyPath.validator;
      }

      this.m_jt_file_path_creation = new FilePathHolder(this.XmlNode,
                                               Common.xml_tag_cfg_creation + "/" + Common.xml_tag_cfg_jt_file_path,
                                               "Job ticket file:",
                                               "Job ticket files|*.tikd|All files|*.*",
                                               Constants.m_job_tikets_key);
      if (Common.IsCreationEnabled())
      {
        this.m_jt_file_path_creation.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        this.m_jt_file_path_creation.Validator = Validator_EmptyPath.validator;
      }
    }

    void m_name_ValueChanged(object sender, ValueChangedArgs e)
    {
      this.SetTreeNodeText();
    }
    void m_on_ValueChanged(object sender, EventArgs e)
    {
      this.SetTreeNodeText();
    }
    private void SetTreeNodeText()
    {
      this.TreeNode.Text = this.m_name.Value + "  (" + (m_on.Value ? "On)" : "Off)");
    }

    /// <summary>
    /// Empty: item nodes build no child data tree, and the base overload is not called.
    /// </summary>
    protected override void BuildDataTree()
    {
    }
    protected override bool IsValidateable()
    {
      return m_on.Value;
    }
    protected override bool ValidateImpl()
    {
      // Host, user name and password must each be non-empty. Every check appends to the results
      // before the emptiness test.
      this.m_domain.IsValid(m_validating_results);
      this.m_user_name.IsValid(m_validating_results);
      this.m_password.IsValid(m_validating_results);
      // Paths are tested only for features enabled at validation time, using the validator picked
      // in the constructor.
      if (Common.IsConversionEnabled())
      {
        this.m_jt_file_path.IsValid(m_validating_results);
        this.m_limit_file_path.IsValid(m_validating_results);
      }
      if (Common.IsCreationEnabled())
      {
        this.m_jt_file_path_creation.IsValid(m_validating_results);
      }
      
      return this.m_validating_results.IsEmpty && base.ValidateImpl();
    }
    public override CntrlConfigElmEditorBase Editor { get { return m_editor; } }

    public void Clone()
    {
      XmlNode new_xml_node = this.m_xml_node.CloneNode(true);
      // Only a POP3 Accounts parent can take the copy; under any other parent nothing happens.
      TreeNodeData_POP3MailProfile_Accounts parent_node = this.TreeNode.Parent.Tag as TreeNodeData_POP3MailProfile_Accounts;
      if (null != parent_node)
      {
        TreeNodeData_POP3MailProfile_Account_Item profil_node_data = parent_node.AddXmlNodeToTreeAndXml(new_xml_node).Tag as TreeNodeData_POP3MailProfile_Account_Item;
        if (null != profil_node_data)
        {
          // The copy starts Off and gets a name such as "Inbox cloned". Both assignments relabel
          // it, and it is then selected in the tree view.
          profil_node_data.m_on.Value = false;
          profil_node_data.m_name.Value = this.m_name.Value + " cloned";

          profil_node_data.TreeNode.TreeView.SelectedNode = profil_node_data.TreeNode;
        }
      }  

    }


    static public XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode node_profil = doc.CreateElement(m_xml_node_tag);

      // Defaults are Off, an empty name and credentials, port 110 (the standard POP3 port), and
      // empty path pairs under conversion and creation. The Accounts node's CreateNewProfile fills
      // in the name.
      node_profil.InnerXml = "<on>false</on>\r\n" +
              @"              <name></name>
              <host_name></host_name>
              <user_name></user_name>
              <password></password>
              <port>110</port>
              <conversion>
                <jt_file_path></jt_file_path>
                <limit_file_path></limit_file_path>
              </conversion>
              <creation>
                <jt_file_path></jt_file_path>
                <limit_file_path></limit_file_path>
              </creation>";
      return node_profil;
    }

  }
}
