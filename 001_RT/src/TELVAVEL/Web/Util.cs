/*
 * Static web helpers: one lists an enum's members as items sorted by value, each showing its name
 * with its integer as the value, and the other measures text width in pixels for a font.
 */
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Drawing;

namespace RT.Web
{
    public class Util
    {
        public static ListItemCollection GetListItems4Enum(System.Type enumType)
        {
            ListItemCollection listItemCollection = new ListItemCollection();

            System.Array enumValues = System.Enum.GetValues(enumType);
            System.Array.Sort(enumValues);
            int enumValue;
            ListItem listItem;
            foreach (object id in enumValues)
            {
                // The unboxing cast needs an enum whose underlying type is int.
                enumValue = (int)id;
                listItem = new ListItem(id.ToString(), enumValue.ToString());
                listItemCollection.Add(listItem);
            }

            return listItemCollection;
        }

        public static int GetTextWidth(string text, Font font)
        {
            Size textSize = TextRenderer.MeasureText(text, font);
            return textSize.Width;
        }
    }
}
