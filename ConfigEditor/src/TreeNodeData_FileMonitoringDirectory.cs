/*
 * Models one monitored input/output directory entry of the configuration. StringOnOffItem and
 * StringOnOffItemsHolder read and rewrite a list of value/on pairs under an items element.
 * FileNameFilter finds or builds a filter element holding such a list plus on and exclude flags.
 * TreeNodeData_FileMonitoringDirectory binds holders for name, priority, mode, flags, ticket paths
 * and folders to its XML node, keeps the tree label equal to the name, and can clone itself into
 * its parent list. It also validates paths according to the mode and the enabled features, using
 * two nested validators that report empty or non-empty paths as warnings only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;

namespace ConfigEditor
{
  /// <summary>
  /// Read-only value/on pair. The value is trimmed in both constructors, so leading and trailing
  /// spaces never survive a read or write.
  /// </summary>
  class StringOnOffItem
  {
    private string m_value;
    private bool m_on;

    public string Value { get { return m_value; } }
    public bool On { get { return m_on; } }

    /// <summary>
    /// value must not be null, since Trim is called on it directly.
    /// </summary>
    public StringOnOffItem(string value, bool on)
    {
      m_value = value.Trim();
      m_on = on;
    }

    /// <summary>
    /// Reads the on and value children of an existing item element through the same holder types
    /// that CreateXmlNode writes with.
    /// </summary>
    public StringOnOffItem(XmlNode xn)
    {
      XmlBoolHolder xbh = new XmlBoolHolder(xn, Common.xml_tag_cfg_on);
      XmlStringHolder xsh = new XmlStringHolder(xn, Common.xml_tag_cfg_value);
      m_value = xsh.Value.Trim();
      m_on = xbh.Value;
    }

    /// <summary>
    /// Appends empty value and on children first and then fills them through holders bound to this
    /// element. The returned element is not yet attached; the caller appends it.
    /// </summary>
    public XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(Common.xml_tag_cfg_item);
      xn.AppendChild(doc.CreateElement(Common.xml_tag_cfg_value));
      xn.AppendChild(doc.CreateElement(Common.xml_tag_cfg_on));
      XmlBoolHolder xbh = new XmlBoolHolder(xn, Common.xml_tag_cfg_on);
      XmlStringHolder xsh = new XmlStringHolder(xn, Common.xml_tag_cfg_value);
      xbh.Value = m_on;
      xsh.Value = m_value;
      return xn;
    }
  }
  class StringOnOffItemsHolder
  {
    private XmlNode m_parent_node;

    /// <summary>
    /// Makes sure an items element exists under the parent, so the Items getter and setter always
    /// find one.
    /// </summary>
    public StringOnOffItemsHolder(XmlNode parent_node)
    {
      m_parent_node = parent_node;
      Util.CreateOrFindXmlNode(parent_node, Common.xml_tag_cfg_items, XmlNodeType.Element);
    }

    public List<StringOnOffItem> Items
    {
      // Builds a new list on every call from the item children of the items element. Editing the
      // returned list changes nothing in the XML until it is assigned back through the setter.
      get
      {
        XmlNodeList nlist = m_parent_node.SelectNodes(Common.xml_tag_cfg_items + "/" + Common.xml_tag_cfg_item);
        List<StringOnOffItem> res = new List<StringOnOffItem>(nlist.Count);
        foreach (XmlNode n in nlist)
        {
          res.Add(new StringOnOffItem(n));
        }
        return res;
      }

      set
      {
        XmlNode parent = m_parent_node.SelectSingleNode(Common.xml_tag_cfg_items);
        // Clearing InnerXml drops every existing item first, so the setter replaces the whole
        // list. An empty list leaves an empty items element.
        parent.InnerXml = "";
        foreach (StringOnOffItem i in value)
        {
          parent.AppendChild(i.CreateXmlNode(parent.OwnerDocument));
        }
      }
    }
  }

  class FileNameFilter
  {
    public StringOnOffItemsHolder m_items = null;
    public XmlBoolHolder m_on_off = null;
    public XmlBoolHolder m_exclude = null;



    public FileNameFilter(XmlNode parent)
    {
      // Finds or creates the filter element, then its items list and its on and exclude children,
      // before binding holders to them.
      XmlNode filter_node = Util.CreateOrFindXmlNode(parent, Common.xml_tag_cfg_FileNameFilter, XmlNodeType.Element);
      m_items = new StringOnOffItemsHolder(filter_node);
      bool on_off_created = false;
      Util.CreateOrFindXmlNode(filter_node, Common.xml_tag_cfg_on, XmlNodeType.Element, out on_off_created);

      m_on_off = new XmlBoolHolder(filter_node, Common.xml_tag_cfg_on);

      bool exclude_created = false;
      Util.CreateOrFindXmlNode(filter_node, Common.xml_tag_cfg_exclude, XmlNodeType.Element, out exclude_created);

      m_exclude = new XmlBoolHolder(filter_node, Common.xml_tag_cfg_exclude);

      // Both flags are written as false only when on and exclude were both newly created. If one
      // already existed, neither flag is written here. For example, a filter that has on but lacks
      // exclude gets a new exclude element that stays as created.
      if (on_off_created)
      {
        if (exclude_created)
        {
          m_on_off.Value = false;
          m_exclude.Value = false;
        }
      }
    }
  }
  class TreeNodeData_FileMonitoringDirectory : TreeNodeData
  {
    /// <summary>
    /// Shared by all directory nodes, as with the defaults node.
    /// </summary>
    protected static readonly CntrlFileMonitoringDirectoryEditor m_editor = null;
    public static readonly String m_xml_node_tag = Common.xml_tag_cfg_InOutDirectory;

    public FilePathHolder m_ConversionTicketFilePath;
    public FilePathHolder m_ConversionLimitsTicketFilePath;
    public FilePathHolder m_CreationTicketFilePath;
    public DirPathHolder m_output_dir;
    public DirPathHolder m_failed_dir;
    public DirPathHolder m_input_dir;

    public XmlStringHolder m_name;
    public XmlIntHolder_Validated m_priority;
    public XmlIntHolder_Validated m_mode;

    public XmlBoolHolder m_input_output_the_same;
    public XmlBoolHolder m_subdir_monitoring;

    public XmlBoolHolder m_custom_ticket_enabled;

    public FileNameFilter m_file_name_filter = null;

    static TreeNodeData_FileMonitoringDirectory()
    {
      m_editor = new CntrlFileMonitoringDirectoryEditor();
    }


    public TreeNodeData_FileMonitoringDirectory(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_priority = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_priority);
      m_priority.Validator = new Validator_Int_MinMax(Common.priority_min, Common.priority_max);

      m_name = new XmlStringHolder(xml_node, Common.xml_tag_cfg_name);
      // The tree label is set from the name now, and the anonymous handler keeps it in step with
      // later name edits.
      tree_node.Text = m_name.Value;
      m_name.ValueChanged += delegate(object o, ValueChangedArgs e)
      {
        TreeNode.Text = m_name.Value;
      };

      // Ensures these five path elements exist before their holders are created. The
      // monitored-folder tag is not in this list.
      Util.CreateOrFindXmlNode(xml_node, Common.xml_tag_cfg_JTfile4Convertor, XmlNodeType.Element);
      Util.CreateOrFindXmlNode(xml_node, Common.xml_tag_cfg_Limit4Convertor, XmlNodeType.Element);
      Util.CreateOrFindXmlNode(xml_node, Common.xml_tag_cfg_JTfile4Creator, XmlNodeType.Element);
      Util.CreateOrFindXmlNode(xml_node, Common.xml_tag_cfg_outDir, XmlNodeType.Element);
      Util.CreateOrFindXmlNode(xml_node, Common.xml_tag_cfg_WatchFailedDir, XmlNodeType.Element);

      m_ConversionTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_JTfile4Convertor,
        "Job ticket file:", "Job ticket files |*.tikd|All files|*.*", Constants.m_job_tikets_key);

      m_ConversionLimitsTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_Limit4Convertor,
        "Limits file:", "Limits files |*.tikl|All files|*.*", Constants.m_job_lim_dir_key);

      m_CreationTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_JTfile4Creator,
        "Job ticket file:", "Job ticket files |*.tikd|All files|*.*", Constants.m_job_tikets_key);

      m_output_dir = new DirPathHolder(xml_node, Common.xml_tag_cfg_outDir, "Output Folder:");
      m_failed_dir = new DirPathHolder(xml_node, Common.xml_tag_cfg_WatchFailedDir, "Failed Folder:");
      m_input_dir = new DirPathHolder(xml_node, Common.xml_tag_cfg_in, "Monitored Folder:");

      // Ticket paths for an enabled feature warn when empty; those for a disabled feature warn
      // when filled in. Output and failed folders always warn when empty. The input folder gets no
      // validator in this constructor.
      if (Common.IsConversionEnabled())
      {
        m_ConversionTicketFilePath.Validator = Validator_FilePath_WarningOnEmpty.validator;
        m_ConversionLimitsTicketFilePath.Validator = Validator_FilePath_WarningOnEmpty.validator;
      }
      else
      {
        m_ConversionTicketFilePath.Validator = Validator_FilePath_WarningOnNonEmpty.validator;
        m_ConversionLimitsTicketFilePath.Validator = Validator_FilePath_WarningOnNonEmpty.validator;
      }
      if (Common.IsCreationEnabled())
      {
        m_CreationTicketFilePath.Validator = Validator_FilePath_WarningOnEmpty.validator;
      }
      else
      {
        m_CreationTicketFilePath.Validator = Validator_FilePath_WarningOnNonEmpty.validator;
      }
      m_output_dir.Validator = Validator_FilePath_WarningOnEmpty.validator;
      m_failed_dir.Validator = Validator_FilePath_WarningOnEmpty.validator;

      m_mode = new XmlIntHolder_Validated(xml_node, Common.xml_tag_cfg_Mode);
      // Mode accepts 0 to 2. ValidateImpl casts this value to Common.InOutDirectoryMode.
      m_mode.Validator = new Validator_Int_MinMax(0, 2);
      m_input_output_the_same = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_InputOutputSame);
      m_subdir_monitoring = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_SubFoldersMonitoringOn);
      m_custom_ticket_enabled = new XmlBoolHolder(xml_node, Common.xml_tag_cfg_CustomTicketEnabled);
      // Adds a filter element if it is missing. Because the template from CreateXmlNode has none,
      // a new entry gets one with both flags false.
      m_file_name_filter = new FileNameFilter(xml_node);
    }


    protected override void BuildDataTree()
    {
      // Child tags owned by this node, passed to the base overload.
      BuildDataTree(new string[] {
        Common.xml_tag_cfg_JTfile4Convertor,
        Common.xml_tag_cfg_Limit4Convertor,
        Common.xml_tag_cfg_JTfile4Creator,
        Common.xml_tag_cfg_outDir,
        Common.xml_tag_cfg_WatchFailedDir,
        Common.xml_tag_cfg_in,
        Common.xml_tag_cfg_priority,
        Common.xml_tag_cfg_name,

        Common.xml_tag_cfg_Mode,
        Common.xml_tag_cfg_InputOutputSame,
        Common.xml_tag_cfg_SubFoldersMonitoringOn,

        Common.xml_tag_cfg_CustomTicketEnabled,

        Common.xml_tag_cfg_InputFileExtFilter,
        Common.xml_tag_cfg_FileNameFilter
      });
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    /// <summary>
    /// Deep-copies this entry's XML, adds it to the parent list through its owner, appends "
    /// cloned" to the name, and selects the copy. It needs a parent tree node, and does nothing if
    /// the parent's Tag is not a TreeNodeData_FileMonitoringDirectories.
    /// </summary>
    public void Clone()
    {
      XmlNode cloned_node = m_xml_node.CloneNode(true);
      TreeNodeData_FileMonitoringDirectories owner = TreeNode.Parent.Tag as TreeNodeData_FileMonitoringDirectories;
      if (owner != null)
      {
        TreeNode nn = owner.AddXmlNodeToTreeAndXml(cloned_node);
        TreeNodeData_FileMonitoringDirectory ann = nn.Tag as TreeNodeData_FileMonitoringDirectory;
        {
          if (ann != null)
          {
            ann.m_name.Value = m_name.Value + " cloned";
            ann.TreeNode.TreeView.SelectedNode = ann.TreeNode;
          }
        }
      }
    }

    /// <summary>
    /// Template for a new entry, not attached to the document. It has name "name", priority 1, mode
    /// 0, all flags false, one extension filter item "doc", and empty path elements. The caller
    /// adds the result to the tree and XML.
    /// </summary>
    public static XmlNode CreateXmlNode(XmlDocument doc)
    {
      XmlNode xn = doc.CreateElement(m_xml_node_tag);
      xn.InnerXml =
        "<name>name</name>" +
        "<priority>1</priority>" +
        "<Mode>0</Mode>" +
        "<SubFoldersMonitoringOn>false</SubFoldersMonitoringOn>" +
        "<CustomTicketEnabled>false</CustomTicketEnabled>" +
        "<InputOutputSame>false</InputOutputSame>" +
        "<InputFileExtFilter>" +
          "<item>" +
            "<value>doc</value>" +
            "<negation>false</negation>" +
        "</item>" +
        "</InputFileExtFilter>" +        
        "<In>" +
        "</In>" +
        "<JTfile4Convertor />" +
        "<Limit4Convertor />" +
        "<JTfile4Creator />" +
        "<Out />" +
        "<WatchFailedDir />";
      return xn;
    }

    protected override bool ValidateImpl()
    {

      // Relies on the mode being one of the enum values; the 0..2 range check runs through the
      // mode's own validator.
      Common.InOutDirectoryMode mode = (Common.InOutDirectoryMode)m_mode.Value;
      // Conversion paths are checked only when conversion is enabled and the mode includes
      // conversion. For example, mode CreationOnly skips both of them even if conversion is
      // enabled.
      if (Common.IsConversionEnabled() &&
        (mode == Common.InOutDirectoryMode.ConversionAndCreation ||
          mode == Common.InOutDirectoryMode.ConversionOnly))
      {
        m_ConversionTicketFilePath.IsValid(m_validating_results);
        m_ConversionLimitsTicketFilePath.IsValid(m_validating_results);
      }
      if (Common.IsCreationEnabled() &&
        (mode == Common.InOutDirectoryMode.ConversionAndCreation ||
           mode == Common.InOutDirectoryMode.CreationOnly))
      {
        m_CreationTicketFilePath.IsValid(m_validating_results);
      }
      // When input and output are the same folder, the output path is not checked.
      if (!m_input_output_the_same.Value)
      {
        m_output_dir.IsValid(m_validating_results);
      }
      // The failed folder and the input folder are checked in every mode.
      m_failed_dir.IsValid(m_validating_results);
      m_input_dir.IsValid(m_validating_results);

      return m_validating_results.IsEmpty && base.ValidateImpl();
    }

    private class Validator_FilePath_WarningOnEmpty : ValidatorBase
    {
      public static readonly Validator_FilePath_WarningOnEmpty validator = new Validator_FilePath_WarningOnEmpty();

      public Validator_FilePath_WarningOnEmpty()
      {
      }

      /// <summary>
      /// obj must be a string, or the cast throws. An empty string adds a warning and still returns
      /// true, so it never fails validation. Anything else, including null, goes to the normal file
      /// path validator.
      /// </summary>
      public override bool Validate(object obj, IValidationMsgInserter vdi)
      {
        string value = (string)obj;
        if (value == "")
        {
          vdi.AddWarning(" should not be empty");
          return true;
        }
        return Validator_FilePathNormal.validator.Validate(obj, vdi);

      }

    }

    private class Validator_FilePath_WarningOnNonEmpty : ValidatorBase
    {
      public static readonly Validator_FilePath_WarningOnNonEmpty validator = new Validator_FilePath_WarningOnNonEmpty();

      public Validator_FilePath_WarningOnNonEmpty()
      {
      }

      /// <summary>
      /// Always returns true; a non-empty path only adds a warning.
      /// </summary>
      public override bool Validate(object obj, IValidationMsgInserter vdi)
      {
        string value = (string)obj;
        if (value != "")
        {
          vdi.AddWarning(" should be empty");
          return true;
        }
        return true;
      }

    }
  }
}
