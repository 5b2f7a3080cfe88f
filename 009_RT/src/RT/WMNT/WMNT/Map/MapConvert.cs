using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.Map
{
    /// <summary>
    /// Converts an NM map (its placed images) into client script for the web map.
    /// </summary>
    public class MapConvert
    {
        private string _login;

        public MapConvert(string login)
        {
            _login = login;
        }

        /// <summary>
        /// Script that defines nmMapImages (name, x, y of each image on the map) and doit(), which places the
        /// images on the page.
        /// </summary>
        public string NMMap2Web(int mapId)
        {
            User user = UserFactory.InitByLogin(_login);
            if (user == null)
                throw new Exception("Unknown user: " + _login);
            List<MapImage> images = SharedBuffer.GetMapData(mapId, user);

            StringBuilder sb = new StringBuilder("var nmMapImages=[");
            for (int i = 0; i < images.Count; i++)
            {
                if (i > 0) sb.Append(",");
                sb.Append("{name:\"" + HttpUtility.JavaScriptStringEncode(images[i].Name) + "\",x:" + images[i].X + ",y:" + images[i].Y + "}");
            }
            sb.Append("]; function doit(){for(var i=0;i<nmMapImages.length;i++){var d=document.createElement(\"div\");" +
                "d.style.position=\"absolute\";d.style.left=nmMapImages[i].x+\"px\";d.style.top=nmMapImages[i].y+\"px\";" +
                "d.appendChild(document.createTextNode(nmMapImages[i].name));document.body.appendChild(d);}}");
            return HttpUtility.HtmlEncode(sb.ToString());
        }
    }
}
