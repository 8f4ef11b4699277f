/*
 * Static helpers shared across the application: finding the folder of the assembly that holds this
 * code, converting a path to its Windows short form, creating one shared help provider, capturing
 * part of the screen as a bitmap, and checking or rebuilding a coordinate-system code from a zone
 * number and hemisphere. The code-building helper acts only when the incoming code is already in
 * one of the two accepted ranges, and it looks the grid name up through Interface.InvokeGEMethod.
 * The colour table holds one red, green and blue triple per row, indexed by colour number, and the
 * polygon class reads it when its colour index is set.
 */
using System;
using System.Text;
using System.Reflection;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;

namespace TELRIVEL
{
    /// <summary>
    /// Every member is static, so its one piece of state, the help provider, is shared by all
    /// callers in the process.
    /// </summary>
    static class Functions 
    {
        /// <summary>
        /// Cuts the assembly location at its last backslash, so "dir\app.dll" gives "dir" with no
        /// trailing separator; callers add their own "\\" before a file name, as InitHelp does.
        /// </summary>
        public static string GetAppPath()
        {
            int lngLen;
            string strAppPath = Assembly.GetExecutingAssembly().Location; 
    
            lngLen = strAppPath.LastIndexOf("\\");
            if (lngLen != -1)
    	        return strAppPath.Substring(0, lngLen);
            // A location with no backslash yields an empty string, not null.
            return "";
        }
    
        /// <summary>
        /// Direct binding to the Windows API; it writes the short path into the builder, limited to
        /// cchBuffer characters, and returns an int that the wrapper below does not read.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

        /// <summary>
        /// Returns the short form of the path, or null when the call leaves the builder empty.
        /// </summary>
        public static string GetShortPathName(string longFileName)
        {
            // The buffer holds at most 100 characters, and that capacity is passed as the size
            // limit in the call below.
            StringBuilder sShortPath = new StringBuilder(100);

            // The return value is discarded; success is judged only by whether any text was
            // written into the builder.
            GetShortPathName(longFileName, sShortPath, sShortPath.Capacity);

            if (sShortPath.Length > 0)
            {
                return sShortPath.ToString();
            }

            return null;
        }

        /// <summary>
        /// Stays null until InitHelp runs, so code that reads it must call InitHelp first.
        /// </summary>
        public static HelpProvider helpProv = null;
        /// <summary>
        /// Repeated calls keep the first provider, so the help file path is fixed by the first
        /// call.
        /// </summary>
        public static void InitHelp()
        {
            if (helpProv == null)
            {
                helpProv = new HelpProvider();
                // Points at the help file named by a resource string, placed next to the assembly
                // as located by GetAppPath.
                helpProv.HelpNamespace = GetAppPath() + "\\" + TELRIVEL.Properties.Resources.HELPFILENAME;
            }
        }

        /// <summary>
        /// The rectangle is in screen coordinates and its pixels land at the bitmap's origin; the
        /// caller owns the returned bitmap and must dispose it.
        /// </summary>
        public static Bitmap TakeScreenShot(Rectangle r)
        {
            // The 32-bit ARGB format keeps an alpha channel, and SourceCopy copies screen pixels
            // without blending.
            Bitmap b = new Bitmap(r.Width, r.Height, PixelFormat.Format32bppArgb);
            // The Graphics object is disposed here, while the bitmap it drew into stays alive and
            // is returned.
            using (Graphics grBitMap = Graphics.FromImage(b))
                grBitMap.CopyFromScreen(r.Left, r.Top, 0, 0, r.Size, CopyPixelOperation.SourceCopy);
            return b;
        }

        /// <summary>
        /// True for codes 32601 to 32660 and 32701 to 32760 inclusive, two blocks of 60; anything
        /// else, such as 32600 or 32661, gives false.
        /// </summary>
        public static bool IsWGS84(int EPSG)
        {
            return (EPSG >= 32601 && EPSG <= 32660) || EPSG >= 32701 && EPSG <= 32760;
        }

        /// <summary>
        /// Both ref parameters are left untouched when the incoming EPSG is outside the accepted
        /// ranges, so callers must pass a code already in range for anything to change.
        /// </summary>
        public static void SetWGS84Data(int utmZone, bool southHemisphere, ref string gridName, ref int EPSG)
        {
            if (!IsWGS84(EPSG))
                return;

            EPSG =  -1;
            // gridName stays "Unknown" unless the lookup below returns a value.
            gridName = "Unknown";
            // Zone 18 gives 32618, and with southHemisphere true the next step turns it into
            // 32718.
            EPSG = 32600 + utmZone;
            if (southHemisphere)
                EPSG += 100;

            // For that example the filter reads "numId = 32718"; the order string is left empty.
            string strFilter = "numId = " + EPSG.ToString();
            string strOrder = "";
            // The result is cast to a string array, and the grid name is taken from its third
            // element when any values come back.
            string[] valores = (string[])Interface.InvokeGEMethod("CE_FilterGridData", new object[] { strFilter, strOrder });
            if (valores != null && valores.Length > 0)
                gridName = valores[2];
        }

        /// <summary>
        /// Rows are indexed by colour number and each holds red, green and blue bytes in that
        /// order; CPolygonXY.ColorIndex reads rows 1 to 255 from it, except row 7.
        /// </summary>
        public static byte[,] RGBArray = new byte[,] { 
  //0
  {0, 0,  0},
  //1
  {255, 0,  0},
  //2
  {255,  255, 0},
  //3
  {0, 255, 0},
  //4
  {0, 255, 255},
  //5
  {0, 0, 255},
  //6
  {255, 0, 255},
  //7
  {255, 255, 255},
  //8
  {128, 128, 128},  
  //9
  {192, 192, 192},    
  //10
  {255, 0, 0},          
  {255, 127, 127},    
  {204, 0, 0},    
  {204, 102, 102},    
  {153, 0, 0},   
  {153, 76, 76},   
  {127, 0, 0},   
  {127, 63, 63},   
  {76, 0, 0},   
  {76, 38, 38},   
  {255, 63, 0},   
  {255, 159, 127},   
  {204, 51, 0},   
  {204, 127, 102},   
  {153, 38, 0},   
  {153, 95, 76},   
  {127, 31, 0},   
  {127, 79, 63},   
  {76, 19, 0},   
  {76, 47, 38},   
  {255, 127, 0},   
  {255, 191, 127},   
  {204, 102, 0},   
  {204, 153, 102},   
  {153, 76, 0},   
  {153, 114, 76},   
  {127, 63, 0},   
  {127, 95, 63},   
  {76, 38, 0},   
  {76, 57, 38},   
  {255, 191, 0},   
  {255, 223, 127},   
  {204, 153, 0},   
  {204, 178, 102},   
  {153, 114, 0},   
  {153, 133, 76},   
  {127, 95, 0},   
  {127, 111, 63},   
  {76, 57, 0},   
  {76, 66, 38},   
  {255, 255, 0},   
  {255, 255, 127},   
  {204, 204, 0},   
  {204, 204, 102},   
  {153, 153, 0},   
  {153, 153, 76},   
  {127, 127, 0},   
  {127, 127, 63},   
  {76, 76, 0},   
  {76, 76, 38},   
  {191, 255, 0},   
  {223, 255, 127},   
  {153, 204, 0},   
  {178, 204, 102},   
  {114, 153, 0},   
  {133, 153, 76},   
  {95, 127, 0},   
  {111, 127, 63},   
  {57, 76, 0},   
  {66, 76, 38},   
  {127, 255, 0},   
  {191, 255, 127},   
  {102, 204, 0},   
  {153, 204, 102},   
  {76, 153, 0},   
  {114, 153, 76},   
  {63, 127, 0},   
  {95, 127, 63},   
  {38, 76, 0},   
  {57, 76, 38},   
  {63, 255, 0},   
  {159, 255, 127},   
  {51, 204, 0},   
  {127, 204, 102},   
  {38, 153, 0},   
  {95, 153, 76},   
  {31, 127, 0},   
  {79, 127, 63},   
  {19, 76, 0},   
  {47, 76, 38},   
  {0, 255, 0},   
  {127, 255, 127},   
  {0, 204, 0},   
  {102, 204, 102},   
  {0, 153, 0},   
  {75, 153, 76},   
  {0, 127, 0},   
  {63, 127, 63},   
  {0, 76, 0},   
  {38, 76, 38},   
  {0, 255, 63},   
  {127, 255, 159},   
  {0, 204, 51},   
  {102, 204, 127},   
  {0, 153, 38},   
  {76, 153, 95},   
  {0, 127, 31},   
  {63, 127, 79},   
  {0, 76, 19},   
  {38, 76, 47},   
  {0, 255, 127},   
  {127, 255, 191},   
  {0, 204, 102},   
  {102, 204, 153},   
  {0, 153, 76},   
  {76, 153, 114},   
  {0, 127, 63},   
  {63, 127, 95},   
  {0, 76, 38},   
  {38, 76, 57},   
  {0, 255, 191},   
  {127, 255, 223},   
  {0, 204, 153},   
  {102, 204, 178},   
  {0, 153, 114},   
  {76, 153, 133},   
  {0, 127, 95},   
  {63, 127, 111},   
  {0, 76, 57},   
  {38, 76, 66},   
  {0, 255, 255},   
  {127, 255, 255},   
  {0, 204, 204},   
  {102, 204, 204},   
  {0, 153, 153},   
  {76, 153, 153},   
  {0, 127, 127},   
  {63, 127, 127},   
  {0, 76, 76},   
  {38, 76, 76},   
  {0, 191, 255},   
  {127, 223, 255},   
  {0, 153, 204},   
  {102, 178, 204},   
  {0, 114, 153},   
  {76, 133, 153},   
  {0, 95, 127},   
  {63, 111, 127},   
  {0, 57, 76},   
  {38, 66, 76},   
  {0, 127, 255},   
  {127, 191, 255},   
  {0, 102, 204},   
  {102, 153, 204},   
  {0, 76, 153},   
  {76, 114, 153},   
  {0, 63, 127},   
  {63, 95, 127},   
  {0, 38, 76},   
  {38, 57, 76},   
  {0, 63, 255},   
  {127, 159, 255},   
  {0, 51, 204},   
  {102, 127, 204},   
  {0, 38, 153},   
  {76, 95, 153},   
  {0, 31, 127},   
  {63, 79, 127},   
  {0, 19, 76},   
  {38, 47, 76},   
  {0, 0, 255},   
  {127, 127, 255},   
  {0, 0, 204},   
  {102, 102, 204},   
  {0, 0, 153},   
  {76, 76, 153},   
  {0, 0, 127},   
  {63, 63, 127},   
  {0, 0, 76},   
  {38, 38, 76},   
  {63, 0, 255},   
  {159, 127, 255},   
  {51, 0, 204},   
  {127, 102, 204},   
  {38, 0, 153},   
  {95, 76, 153},   
  {31, 0, 127},   
  {79, 63, 127},   
  {19, 0, 76},   
  {47, 38, 76},   
  {127, 0, 255},   
  {191, 127, 255},   
  {102, 0, 204},   
  {153, 102, 204},   
  {76, 0, 153},   
  {114, 76, 153},   
  {63, 0, 127},   
  {95, 63, 127},   
  {38, 0, 76},   
  {57, 38, 76},   
  {191, 0, 255},   
  {223, 127, 255},   
  {153, 0, 204},   
  {178, 102, 204},   
  {114, 0, 153},   
  {133, 76, 153},   
  {95, 0, 127},   
  {111, 63, 127},   
  {57, 0, 76},   
  {66, 38, 76},   
  {255, 0, 255},   
  {255, 127, 255},   
  {204, 0, 204},   
  {204, 102, 204},   
  {153, 0, 153},   
  {153, 76, 153},   
  {127, 0, 127},   
  {127, 63, 127},   
  {76, 0, 76},   
  {76, 38, 76},   
  {255, 0, 191},   
  {255, 127, 223},   
  {204, 0, 153},   
  {204, 102, 178},   
  {153, 0, 114},   
  {153, 76, 133},   
  {127, 0, 95},   
  {127, 63, 111},   
  {76, 0, 57},   
  {76, 38, 66},   
  {255, 0, 127},   
  {255, 127, 191},   
  {204, 0, 102},   
  {204, 102, 153},   
  {153, 0, 76},   
  {153, 76, 114},   
  {127, 0, 63},   
  {127, 63, 95},   
  {76, 0, 38},   
  {76, 38, 57},   
  {255, 0, 63},   
  {255, 127, 159},   
  {204, 0, 51},   
  {204, 102, 127},   
  {153, 0, 38},   
  {153, 76, 95},   
  {127, 0, 31},   
  {127, 63, 79},   
  {76, 0, 19},   
  {76, 38, 47},   
 //250
  {51, 51, 51},   
  {91, 91, 91},   
  {132, 132, 132},   
  {173, 173, 173},   
  {214, 214, 214},
//255
{255, 255, 255},
};

    }

}
