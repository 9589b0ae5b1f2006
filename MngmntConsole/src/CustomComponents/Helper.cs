/*
 * Loads a button's state images by adding fixed suffixes to one base resource name and assigns
 * them to either of two picture-box control types. It also picks an accent color from two server
 * checks.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CustomComponents
{
    public class Helper
    {
        /// <summary>
        /// For base name "save" this loads "save_inactive" three times (background, inactive,
        /// normal), "save_focused" twice (focused, mouse-over) and "save_pressed" once. If a lookup
        /// throws, the properties assigned before it keep their new images.
        /// </summary>
        public static void set_state_images(CustomPictureBox btn, string btn_images_name)
        {
            btn.BackgroundImage = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageInactive = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageNormal = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageFocused = BriraTix.Manager.get_image_or_throw(btn_images_name + "_focused");
            btn.ImageMouseOver = BriraTix.Manager.get_image_or_throw(btn_images_name + "_focused");
            btn.ImagePressed = BriraTix.Manager.get_image_or_throw(btn_images_name + "_pressed");

            // A transparent back color lets the parent show through the transparent pixels of the
            // state images.
            btn.BackColor = Color.Transparent;

            // Image size does not change
            btn.BackgroundImageLayout = ImageLayout.None;
        }

        /// <summary>
        /// This overload makes the same assignments for PictureBoxCustom. Starting BackgroundImage
        /// at the inactive image matches what its mouse-up and mouse-leave handlers restore.
        /// </summary>
        public static void set_state_images(PictureBoxCustom btn, string btn_images_name)
        {
            btn.BackgroundImage = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageInactive = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageNormal = BriraTix.Manager.get_image_or_throw(btn_images_name + "_inactive");
            btn.ImageFocused = BriraTix.Manager.get_image_or_throw(btn_images_name + "_focused");
            btn.ImageMouseOver = BriraTix.Manager.get_image_or_throw(btn_images_name + "_focused");
            btn.ImagePressed = BriraTix.Manager.get_image_or_throw(btn_images_name + "_pressed");

            btn.BackColor = Color.Transparent;

            // Image size does not change
            btn.BackgroundImageLayout = ImageLayout.None;
        }

        /// <summary>
        /// GARMENIX is tested first, so it wins if both tests hold. Any other server gets red.
        /// </summary>
        public static Color get_CustomColor()
        {
            if (Common.IsGARMENIXServer())
            {
                return Color.Fuchsia;
            }
            else if (Common.IsA2EServer())
            {
                return Color.DeepSkyBlue;
            }
            else
            {
                return Color.Red;
            }
        }
    }
}
