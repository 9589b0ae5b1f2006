using System.Windows.Forms;

namespace ConfigEditor
{
    /// <summary>
    /// A node whose editor's New button adds a profile, an account or a watched folder below it:
    /// the new entry's tree node.
    /// </summary>
    interface IProfilesNode
    {
        TreeNode CreateNewProfile();
    }
}
