/*
 * Typed lookups into the project's embedded resources, all going through the generated
 * ResourceManager's GetObject. Each plain getter casts the result directly, while each _or_throw
 * variant first passes through one shared helper that rejects a missing name before the cast.
 */
using System;
using System.Drawing;

namespace BriraTix
{
    public class Manager
    {
        /// <summary>
        /// A missing name gives null, because GetObject returns null and casting null succeeds; a
        /// resource of another type throws InvalidCastException instead.
        /// </summary>
        public static System.String get_string(System.String name)
        {
            return (System.String)BriraTix.Properties.Resources.ResourceManager.GetObject(name);
        }

        public static System.String get_string_or_throw(System.String name)
        {
            return (System.String)get_BriraTixor_throw(name);
        }

        public static Bitmap get_bitmap(System.String name)
        {
            return (Bitmap)BriraTix.Properties.Resources.ResourceManager.GetObject(name);
        }

        public static Bitmap get_bitmap_or_throw(System.String name)
        {
            return (Bitmap)get_BriraTixor_throw(name);
        }

        public static Icon get_icon(System.String name)
        {
            return (Icon)BriraTix.Properties.Resources.ResourceManager.GetObject(name);
        }

        public static Icon get_icon_or_throw(System.String name)
        {
            return (Icon)get_BriraTixor_throw(name);
        }

        /// <summary>
        /// Same lookup and cast as get_bitmap.
        /// </summary>
        public static Bitmap get_image(System.String name)
        {
            return (Bitmap)BriraTix.Properties.Resources.ResourceManager.GetObject(name);
        }

        public static Bitmap get_image_or_throw(System.String name)
        {
            return (Bitmap)get_BriraTixor_throw(name);
        }

        /// <summary>
        /// Throws with the requested name when nothing is found, so _or_throw callers never get
        /// null; a wrong type still fails later, at the caller's cast.
        /// </summary>
        static object get_BriraTixor_throw(System.String name)
        {
            var resourceObject = BriraTix.Properties.Resources.ResourceManager.GetObject(name);
            if (resourceObject == null)
            {
                throw new Exception(" Can't find resouce :" + name);
            }
            return resourceObject;
        }
    }
}
