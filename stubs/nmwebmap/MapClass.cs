// Stand-in for the COM class nmwebmap.MapClass (the NM map renderer): draws the images placed on a map
// hierarchy (NMDB map images 13761: 16 name, 39902 hierarchy, 39905 x, 39906 y) into a small GIF.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NMDB;

namespace nmwebmap
{
	public class MapClass
	{
		private const int MapHierarchyType = 13760, MapImageType = 13761;
		private const int Name = 16, Hierarchy = 39902, X = 39905, Y = 39906;

		/// <summary>The map at zoomLevel percent of 400 x 300; the clip arguments (-1 = whole map) are not used.</summary>
		public object GetImage(int hierarchyId, int profileRef, int userId, int flags, int zoomLevel, int left, int top, int right, int bottom)
		{
			return Draw(hierarchyId, 400 * zoomLevel / 100, 300 * zoomLevel / 100, zoomLevel / 100f);
		}

		/// <summary>The whole map scaled into width x height.</summary>
		public object GetOverviewImage(int hierarchyId, int profileRef, int userId, int flags, int width, int height)
		{
			return Draw(hierarchyId, width, height, width / 400f);
		}

		private static byte[] Draw(int hierarchyId, int width, int height, float scale)
		{
			Server server = Server.connect();
			AttrObject hierarchy = server.get_object(MapHierarchyType, hierarchyId);
			if (hierarchy == null)
				throw new ArgumentException("Map hierarchy " + hierarchyId + " does not exist.");
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[Hierarchy].eq(hierarchyId);
			AttrVector images = server.get(MapImageType, cnd);

			using (Bitmap bmp = new Bitmap(Math.Max(width, 16), Math.Max(height, 16)))
			using (Graphics g = Graphics.FromImage(bmp))
			using (Font font = new Font(FontFamily.GenericSansSerif, 8))
			{
				g.Clear(Color.White);
				g.DrawString(Convert.ToString(hierarchy[Name]), font, Brushes.Black, 2, 2);
				foreach (AttrObject image in images)
				{
					float x = ToInt(image[X]) * scale, y = ToInt(image[Y]) * scale;
					g.FillRectangle(Brushes.SteelBlue, x, y, 8, 8);
					g.DrawString(Convert.ToString(image[Name]), font, Brushes.Black, x + 10, y);
				}
				using (MemoryStream stream = new MemoryStream())
				{
					bmp.Save(stream, ImageFormat.Gif);
					return stream.ToArray();
				}
			}
		}

		private static int ToInt(object value)
		{
			return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
		}
	}
}
