/*
 * Static helpers shared by the forms. They cover input filtering, range validation, a timed wait,
 * local address listing and month/number formatting. Lookups go to the database (device model) or
 * to the preloaded Variable.dtKeyFunction table (key functions). There is also a bitmap-to-RGB565
 * converter and a scan that sends through the shared Variable.udpPackage and Variable.udpSocket.
 * Most helpers catch their own exceptions and either show a message box or return a fallback such
 * as "", null, -1 or "N/A".
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using System.Data;
using System.Drawing;

namespace Watch_Dog
{
    public static class Function
    {
        /// <summary>
        /// On failure the error is shown and an empty string is returned, so callers get no
        /// exception.
        /// </summary>
        public static string GetStartupPath()
        {
            try
            {
                return Application.StartupPath;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Meant as a KeyPress handler. Every key is first marked handled (rejected), and only
        /// '0'–'9' and backspace (char 8) are released. For example, 'a' is swallowed while '7'
        /// reaches the text box.
        /// </summary>
        public static void OnlyInputFigure(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
                if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


  
        /// <summary>
        /// Returns realVal when it parses, lies within minVal..maxVal and hits neither an excluded
        /// range nor an excluded value. Otherwise it returns resVal, unless resVal is still the
        /// default, in which case realVal is returned. For example, ("5", 1, 10, "3-6", "", "0")
        /// gives "0", while ("8", 1, 10, "3-6", "", "0") gives "8".
        /// </summary>
        public static string ValidateNumberRange(string realVal, int minVal, int maxVal, string excludeRange = "", string excludeValue = "", string resVal = "Old Value")
        {
            int intval = 0;
            bool valid = true;
            string[] arr1 = null;
            string[] arr2 = null;
            string[] arr3 = null;

            try
            {
                intval = int.Parse(realVal);

                // excludeRange is a comma-separated list of "low-high" pairs, such as "3-6,9-12".
                // A single pair without a comma becomes a one-element array.
                if (excludeRange != "")
                {
                    if (excludeRange.IndexOf(',') != -1)
                    {
                        arr1 = excludeRange.Split(',');
                    }
                    else
                    {
                        arr1 = new string[1];
                        arr1[0] = excludeRange;
                    }
                }

                // excludeValue is a comma-separated list of single numbers. A malformed entry here
                // or in excludeRange makes int.Parse throw, which falls through to the catch
                // fallback.
                if (excludeValue != "")
                {
                    arr2 = excludeValue.Split(',');
                }

                if ((intval >= minVal) && (intval <= maxVal))
                {
                    // The checks below decide whether realVal or resVal is returned.
                    if (arr1 != null)
                    {
                        foreach (string s in arr1)
                        {
                            arr3 = s.Split('-');
                            if ((intval >= int.Parse(arr3[0])) && (intval <= int.Parse(arr3[1])))
                            {
                                valid = false;
                                break;
                            }
                            else
                            {
                                valid = true;
                                continue;
                            }
                        }
                    }

                    if (valid)
                    {
                        if (arr2 != null)
                        {
                            foreach (string s in arr2)
                            {
                                if (intval == int.Parse(s))
                                {
                                    valid = false;
                                    break;
                                }
                            }
                        }
                    }

                    if (valid)
                    {
                        resVal = realVal;
                    }
                    else
                    {
                        if (resVal == "Old Value")
                        {
                            resVal = realVal;
                        }
                    }
                }
                else
                {
                    if (resVal == "Old Value")
                    {
                        resVal = realVal;
                    }
                }

                return resVal;
            }
            catch
            {
                // Text that is not a number, or any parse failure, ends here with the same
                // fallback rule as an out-of-range value.
                if (resVal == "Old Value")
                {
                    resVal = realVal;
                }
                return resVal;
            }
        }

        /// <summary>
        /// Waits until the given milliseconds have elapsed. With block false, it pumps Windows
        /// messages on each pass so the UI stays responsive; with block true, it simply spins. A
        /// zero or negative value still runs the loop once.
        /// </summary>
        public static void Delay(double milliseconds, bool block = false)
        {
            try
            {
                DateTime thisMoment = DateTime.Now;

                double diff = 0.00;
                do
                {
                    diff = (DateTime.Now - thisMoment).TotalMilliseconds;

                    if (!block)
                        Application.DoEvents(); // Allows user interaction
                } while (diff < milliseconds);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static List<string> GetAllLocalIPAddress()
        {
            // Returns every address that DNS resolves for the local host name, as strings. It
            // returns null, not an empty list, when resolution fails.
            List<string> sIPs = new List<string>();

            try
            {
                string HostName = Dns.GetHostName();

                for (int i = 0; i < Dns.GetHostEntry(HostName).AddressList.Length; i++)
                {
                    sIPs.Add(Dns.GetHostEntry(HostName).AddressList[i].ToString());
                }

                return sIPs;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With isMonth, 1–12 map to "Jan"–"Dec" and any other value gives "". Otherwise one-digit
        /// values are zero-padded: 7 gives "07", 12 gives "12" and 200 stays "200".
        /// </summary>
        public static string FormatString(byte format, bool isMonth = false)
        {
            try
            {
                string res = string.Empty;

                if (isMonth)
                {
                    switch (format)
                    {
                        case 1:
                            res = "Jan";
                            break;
                        case 2:
                            res = "Feb";
                            break;
                        case 3:
                            res = "Mar";
                            break;
                        case 4:
                            res = "Apr";
                            break;
                        case 5:
                            res = "May";
                            break;
                        case 6:
                            res = "Jun";
                            break;
                        case 7:
                            res = "Jul";
                            break;
                        case 8:
                            res = "Aug";
                            break;
                        case 9:
                            res = "Sep";
                            break;
                        case 10:
                            res = "Oct";
                            break;
                        case 11:
                            res = "Nov";
                            break;
                        case 12:
                            res = "Dec";
                            break;
                    }
                }
                else
                {
                    if (format.ToString().Trim().Length == 1)
                    {
                        res = "0" + format;
                    }
                    else
                    {
                        res = format.ToString();
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Inverse of FormatString's month branch. Matching is case-sensitive, and an unknown or
        /// null name matches no case and returns "".
        /// </summary>
        public static string ConvertToDateNumber(string month)
        {
            try
            {
                string res = string.Empty;
                switch (month)
                {
                    case "Jan":
                        res = "01";
                        break;
                    case "Feb":
                        res = "02";
                        break;
                    case "Mar":
                        res = "03";
                        break;
                    case "Apr":
                        res = "04";
                        break;
                    case "May":
                        res = "05";
                        break;
                    case "Jun":
                        res = "06";
                        break;
                    case "Jul":
                        res = "07";
                        break;
                    case "Aug":
                        res = "08";
                        break;
                    case "Sep":
                        res = "09";
                        break;
                    case "Oct":
                        res = "10";
                        break;
                    case "Nov":
                        res = "11";
                        break;
                    case "Dec":
                        res = "12";
                        break;
                }
                return res;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Looks up the model name for a numeric device type in t_DeviceType.
        /// </summary>
        public static string GetDeviceModel(ushort deviceType)
        {
            return DB.ExecuteString("SELECT fModel FROM t_DeviceType WHERE fDeviceType = " + deviceType.ToString(), DB.ConnectType.ct_OLE);
        }

        /// <summary>
        /// Filters the in-memory Variable.dtKeyFunction table rather than the database, doubling
        /// quotes for the DataTable filter syntax. The fID of the first matching row is returned,
        /// and -1 when the table is empty or nothing matches.
        /// </summary>
        public static int GetKeyFunctionID(string type, string description)
        {
            int retvalue = -1;

            if (Variable.dtKeyFunction.Rows.Count > 0)
            {
                DataRow[] dr = Variable.dtKeyFunction.Select("fType = '" + (type ?? "").Replace("'", "''") + "' AND fDescription = '" + (description ?? "").Replace("'", "''") + "'");

                if (dr.Length > 0)
                {
                    retvalue = int.Parse(dr[0]["fID"].ToString());
                }
                else
                {
                    retvalue = -1;
                }
            }
            else
            {
                retvalue = -1;
            }

            return retvalue;
        }

        /// <summary>
        /// Reverse lookup of GetKeyFunctionID. It returns "N/A" for an empty table, no match, or
        /// any exception.
        /// </summary>
        public static string GetKeyFunctionDesc(string type, byte id)
        {
            try
            {
                string retvalue = string.Empty;

                if (Variable.dtKeyFunction.Rows.Count > 0)
                {
                    DataRow[] dr = Variable.dtKeyFunction.Select("fType = '" + (type ?? "").Replace("'", "''") + "' AND fID = " + id);

                    if (dr.Length > 0)
                    {
                        retvalue = dr[0]["fDescription"].ToString();
                    }
                    else
                    {
                        retvalue = "N/A";
                    }
                }
                else
                {
                    retvalue = "N/A";
                }

                return retvalue;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "N/A";
            }
        }

        /// <summary>
        /// Centres the form within the primary screen's working area. For example, a 1920-wide area
        /// and a 400-wide form give Left = 760.
        /// </summary>
        public static void ChangeFormPosition(Form form)
        {
            form.Left = (Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2;
            form.Top = (Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2;
        }

        /// <summary>
        /// The output holds two bytes per pixel. Pixels are taken column by column from the left,
        /// and each column from the bottom row up.
        /// </summary>
        public static byte[] RGB24_To_RGB565(Bitmap bmp)
        {
            byte[] Image = new byte[bmp.Width * bmp.Height * 2];

            int k = 0;

            for (int j = 0; j < bmp.Width; j++)
            {
                for (int i = bmp.Height - 1; i >= 0; i--)
                {
                    Color color = bmp.GetPixel(j, i);
                    int rgb565 = 0;
                    int iColor = color.ToArgb();
                    // Keeps the top 5 bits of red, the top 6 of green and the top 5 of blue from
                    // the ARGB value. For example, pure red (255, 0, 0) gives 0xF800, and white
                    // gives 0xFFFF.
                    rgb565 = ((iColor >> 19) & 0x1F) << 11;
                    rgb565 += ((iColor >> 10) & 0x3F) << 5;
                    rgb565 += ((iColor >> 3) & 0x1F);

                    // Stored low byte first, so 0xF800 is written as 0x00 and then 0xF8.
                    Image[k] = Convert.ToByte(rgb565 & 0x00FF);
                    Image[k + 1] = Convert.ToByte((rgb565 >> 8) & 0x00FF);
                    k = k + 2;
                }
            }

            return Image;
        }

        /// <summary>
        /// Writes the target IDs (0xFF for both unless given) and the operation code into the
        /// shared Variable.udpPackage, then sends it. It clears addtional so a payload left there
        /// by an earlier caller is not kept in the package.
        /// </summary>
        public static void Scan_DeviceOnline(byte subnetID = 0xFF, byte deviceID = 0xFF)
        {
            Variable.udpPackage.subnetID = subnetID;
            Variable.udpPackage.deviceID = deviceID;
            Variable.udpPackage.operateCode = 0x000E;
            Variable.udpPackage.addtional = null;
            Variable.udpSocket.Send();
        }
    }
}
