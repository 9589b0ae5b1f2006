/*
 * Wraps the configuration's defaults XML node as one tree-node data object. The constructor binds
 * holders for the conversion ticket path, the conversion limits path, the creation ticket path and
 * the output folder to child elements of that node. It picks each path's validator from whether
 * conversion or creation is currently enabled. ValidateImpl checks only the holders for enabled
 * features, plus the output folder, and collects messages in the inherited m_validating_results
 * before the base check runs. All instances share one static editor control.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DataHolders;
using Validation;

namespace ConfigEditor
{
  class TreeNodeData_FileMonitoringDefaults : TreeNodeData
  {
    /// <summary>
    /// Created once in the static constructor and returned by Editor for every instance, so every
    /// defaults node is edited through the same control.
    /// </summary>
    protected static readonly CntrlFileMonitoringDefaultsEditor m_editor = null;
    public static readonly String m_xml_node_tag = Common.xml_tag_cfg_defaults;

    public FilePathHolder m_ConversionTicketFilePath;
    public FilePathHolder m_ConversionLimitsTicketFilePath;
    public FilePathHolder m_CreationTicketFilePath;
    public DirPathHolder m_output_dir;

    static TreeNodeData_FileMonitoringDefaults()
    {
      m_editor = new CntrlFileMonitoringDefaultsEditor();
    }


    public TreeNodeData_FileMonitoringDefaults(XmlNode xml_node, TreeNode tree_node)
      : base(xml_node, tree_node)
    {
      m_ConversionTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_JTfile4Convertor,
        "Job ticket file:", "Job ticket files |*.tikd|All files|*.*", Constants.m_job_tikets_key);

      m_ConversionLimitsTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_Limit4Convertor,
        "Limits file:", "Limits files |*.tikl|All files|*.*", Constants.m_job_lim_dir_key);

      m_CreationTicketFilePath = new FilePathHolder(xml_node, Common.xml_tag_cfg_JTfile4Creator,
        "Job ticket file:", "Job ticket files |*.tikd|All files|*.*", Constants.m_job_tikets_key);

      m_output_dir = new DirPathHolder(xml_node, Common.xml_tag_cfg_outDir, "Output Folder:");

      // The enabled state decides the validator. Enabled features get the normal file path
      // validator. Disabled features get the empty-path validator.
      if (Common.IsConversionEnabled())
      {
        m_ConversionTicketFilePath.Validator = Validator_FilePathNormal.validator;
        m_ConversionLimitsTicketFilePath.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        m_ConversionTicketFilePath.Validator = Validator_EmptyPath.validator;
        m_ConversionLimitsTicketFilePath.Validator = Validator_EmptyPath.validator;
      }

      if (Common.IsCreationEnabled())
      {
        m_CreationTicketFilePath.Validator = Validator_FilePathNormal.validator;
      }
      else
      {
        m_CreationTicketFilePath.Validator = Validator_EmptyPath.validator;
      }

    }

    protected override void BuildDataTree()
    {
      // Hands the base overload the child tags this node owns, in this order.
      BuildDataTree(new string[] {
        Common.xml_tag_cfg_JTfile4Convertor,
        Common.xml_tag_cfg_Limit4Convertor,
        Common.xml_tag_cfg_JTfile4Creator,
        Common.xml_tag_cfg_outDir });
    }

    public override CntrlConfigElmEditorBase Editor
    {
      get { return m_editor; }
    }

    protected override bool ValidateImpl()
    {
      // Paths of a disabled feature are skipped here entirely, whatever validator the constructor
      // gave them. The output folder is always checked.
      if (Common.IsConversionEnabled())
      {
        m_ConversionTicketFilePath.IsValid(m_validating_results);
        m_ConversionLimitsTicketFilePath.IsValid(m_validating_results);
      }
      if (Common.IsCreationEnabled())
      {
        m_CreationTicketFilePath.IsValid(m_validating_results);
      }
      m_output_dir.IsValid(m_validating_results);


      // Because && short-circuits, base.ValidateImpl is not called at all once any holder above
      // has added a message, and the result is false.
      return m_validating_results.IsEmpty && base.ValidateImpl();
    }


  }
}
