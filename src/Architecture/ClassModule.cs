/*
 * Provides small UI and settings helpers: Portuguese message boxes for outcomes and errors, a
 * yes/no confirmation, CODE128 barcode images returned as byte arrays, and access to settings
 * under the current user's SOFTWARE\ELECTRON registry key. existRegistry fills in defaults for any
 * missing value under that key, while readRegistry and saveRegistry act only on the Path and
 * NumeroSerieInicial names. The class's only state is its six SoundPlayer fields, built from
 * embedded resources whenever an instance is created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;

using BarcodeLib;
using appEasy2Print;

using appEasy2Print.Properties;
using System.Data.SqlClient;
using MySql.Data;
using MySql.Data.MySqlClient;

using System.Media;

namespace appEasy2Print.Architecture
{
    class ClassModule
    {

        /// <summary>
        /// Shows a fixed message for one of three case-sensitive keys (SUCESSO, ERRO, INCOMPLETO);
        /// any other key, including null, shows nothing. The checks are separate ifs, but at most
        /// one can match a given string.
        /// </summary>
        public void FeedBackFrame(string sKey)
        {
            string stxFrame;

            if (sKey == "SUCESSO")
            {
                stxFrame = "[ A operação foi um sucesso! ]   ";
                MessageBox.Show(stxFrame, "Ocorrência de sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (sKey == "ERRO")
            {
                stxFrame = "[ A operação deu um erro! ]   ";
                MessageBox.Show(stxFrame, "Há um erro", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (sKey == "INCOMPLETO")
            {
                stxFrame = "[ Os dados de entrada estão imcompletos! Por favor, verifique! ]   ";
                MessageBox.Show(stxFrame, "Há uma falha", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Shows only the exception's Message text, so the type and stack trace are not displayed.
        /// </summary>
        public void OccurrenceRecordOfError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Há um erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true only when the user clicks Yes; closing the dialog any other way gives
        /// false.
        /// </summary>
        public bool MsgBox(string sMsg)
        {
            // Exibe em tela um Messagebox entitulado de Atenção!
            if (MessageBox.Show(sMsg, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fixes the size at 100 high by 250 wide and encodes CODE128. The image handed back
        /// through the out parameter is disposed at once because only the byte array is kept.
        /// </summary>
        public byte[] BuildBarcode(string sNumero)
        {
            Image output;
            int altura = 100;
            int largura = 250;

            byte[] bytes = GetBarcode(altura, largura, BarcodeLib.TYPE.CODE128, sNumero, out output);
            output.Dispose();
            return bytes;
        }

        /// <summary>
        /// Configures a BarcodeLib Barcode with black bars on white, a centered label under the
        /// bars and a 16 pt Verdana label font. It then encodes the code, exposes the rendered
        /// image through the out parameter and returns the image data saved as GIF. The caller owns
        /// the out image and must dispose it, as BuildBarcode does.
        /// </summary>
        public byte[] GetBarcode(int height, int width, TYPE type, string code, out Image image)
        {
            // Create barcode in the wanted file format
            image = null;
            Barcode b = new Barcode();
            b.BackColor = System.Drawing.Color.White;
            b.ForeColor = System.Drawing.Color.Black;
            b.IncludeLabel = true;
            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
            b.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
            Font font = new Font("Verdana", 16);
            b.LabelFont = font;

            b.Height = height;
            b.Width = width;

            // Encode must run before GetImageData, because the data is taken from the image this
            // call renders.
            image = b.Encode(type, code);

            // Return bytes
            byte[] barcode = b.GetImageData(SaveTypes.GIF);
            // The font is disposed only after GetImageData, so it is still alive while the label
            // is drawn.
            font.Dispose();
            return barcode;
        }

        /// <summary>
        /// Ensures that every setting under HKCU\SOFTWARE\ELECTRON exists, so later reads find a
        /// value. Values that already exist are never overwritten. Only the missing ones, or all of
        /// them when the key itself is absent, are written with their defaults.
        /// </summary>
        public void existRegistry()
        {
            string vkey = @"SOFTWARE\ELECTRON";

            List<string> vValues = new List<string>();
            // OpenSubKey without a writable flag opens read-only, so this handle can only be used
            // to check which values exist.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(vkey);

            if (key != null)
            {

                if (key.GetValue("Path") == null)
                    vValues.Add("Path");

                if (key.GetValue("SerialNumber") == null)
                    vValues.Add("SerialNumber");

                if (key.GetValue("DriveSDCard") == null)
                    vValues.Add("DriveSDCard");

                if (key.GetValue("NewRecords_LT") == null)
                    vValues.Add("NewRecords_LT");

                if (key.GetValue("NewRecords_LE") == null)
                    vValues.Add("NewRecords_LE");

                if (key.GetValue("MakeEEPROM") == null)
                    vValues.Add("MakeEEPROM");

                if (key.GetValue("TechnicPassword") == null)
                    vValues.Add("TechnicPassword");

                if (key.GetValue("LanguageNumber") == null)
                    vValues.Add("LanguageNumber");

                if (key.GetValue("LanguageNumberRBM") == null)
                    vValues.Add("LanguageNumberRBM");

                if (key.GetValue("LanguageNumberTIIE") == null)
                    vValues.Add("LanguageNumberTIIE");

                if (key.GetValue("TemperatureScale") == null)
                    vValues.Add("TemperatureScale");

                if (key.GetValue("SettingsTools") == null)
                    vValues.Add("SettingsTools");

                // For example, if only LanguageNumberRBM and SettingsTools are absent, the list
                // holds those two names and exactly those two values get written.
                if (vValues.Count > 0)
                {
                    /*SubKey - Write Application Data*/
                    key.Close();
                    // Reopens the key through CreateSubKey, which opens the existing key for
                    // writing; the read-only handle above could not accept SetValue.
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(vkey);
                    if (vValues.IndexOf("Path") != -1)
                        key.SetValue("Path", @"C:\Electron");
                    if (vValues.IndexOf("SerialNumber") != -1)
                        key.SetValue("SerialNumber", 0, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("DriveSDCard") != -1)
                        key.SetValue("DriveSDCard", "");
                    if (vValues.IndexOf("NewRecords_LT") != -1)
                        key.SetValue("NewRecords_LT", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("NewRecords_LE") != -1)
                        key.SetValue("NewRecords_LE", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("MakeEEPROM") != -1)
                        key.SetValue("MakeEEPROM", 0, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("TechnicPassword") != -1)
                        key.SetValue("TechnicPassword", "000000");
                    if (vValues.IndexOf("LanguageNumber") != -1)
                        key.SetValue("LanguageNumber", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("LanguageNumberRBM") != -1)
                        key.SetValue("LanguageNumberRBM", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("LanguageNumberTIIE") != -1)
                        key.SetValue("LanguageNumberTIIE", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    if (vValues.IndexOf("TemperatureScale") != -1)
                        key.SetValue("TemperatureScale", "0", Microsoft.Win32.RegistryValueKind.String);
                    if (vValues.IndexOf("SettingsTools") != -1)
                        key.SetValue("SettingsTools", 0, Microsoft.Win32.RegistryValueKind.DWord);
                }

            }
            else
            {
                /*SubKey - Write Application Data*/
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(vkey);
                key.SetValue("Path", @"C:\Electron");
                key.SetValue("SerialNumber", 0, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("DriveSDCard", "");
                key.SetValue("NewRecords_LT", 1, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("NewRecords_LE", 1, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("MakeEEPROM", 0, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("TechnicPassword", "000000");
                key.SetValue("LanguageNumber", 1, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("LanguageNumberRBM", 1, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("LanguageNumberTIIE", 1, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("TemperatureScale", "0");
                key.SetValue("SettingsTools", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Closes whichever handle is current: the read-only one when nothing was missing, or
            // the writable one from either branch.
            key.Close();
        }

        /// <summary>
        /// Returns a setting as text, but only for Path and NumeroSerieInicial; any other name, or
        /// a missing key, returns an empty string. A missing Path value casts to null, so the
        /// result is null rather than empty. A missing NumeroSerieInicial goes through
        /// Convert.ToInt32(null), which gives 0, so the result is "0".
        /// </summary>
        public string readRegistry(string sRegistry)
        {
            string sReturn = "";

            string vkey = @"SOFTWARE\ELECTRON";

            Microsoft.Win32.RegistryKey objRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(vkey);
            if (objRegistry != null)
            {
                if (sRegistry == "Path")
                    sReturn = (string)objRegistry.GetValue(sRegistry);

                if (sRegistry == "NumeroSerieInicial")
                    sReturn = Convert.ToString(Convert.ToInt32(objRegistry.GetValue(sRegistry)));

                objRegistry.Close();
            }
            return sReturn;
        }

        /// <summary>
        /// Writes Path as a string and NumeroSerieInicial as an integer; other names are ignored.
        /// If the key does not exist, nothing is written and it is not created. A non-numeric
        /// serial value makes Convert.ToInt32 throw, and the exception reaches the caller after
        /// finally has closed the key.
        /// </summary>
        public void saveRegistry(string sRegistry, string sValue)
        {
            string vkey = @"SOFTWARE\ELECTRON";

            // The true argument opens the key writable, which SetValue requires.
            Microsoft.Win32.RegistryKey objRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(vkey, true);
            if (objRegistry != null)
            {
                try
                {
                    if (sRegistry == "Path")
                        objRegistry.SetValue(sRegistry, sValue);

                    if (sRegistry == "NumeroSerieInicial")
                        objRegistry.SetValue(sRegistry, Convert.ToInt32(sValue));
                }
                finally
                {
                    objRegistry.Close();
                }
            }

        }

        /// <summary>
        /// These players are built from embedded resources as field initializers, so every new
        /// ClassModule creates its own six players before its constructor body runs.
        /// </summary>
        public SoundPlayer spNotificacao = new SoundPlayer(Properties.Resources.notify);
        public SoundPlayer spWindowsCriticalStop = new SoundPlayer(Properties.Resources.Windows_Critical_Stop);
        public SoundPlayer spWindowsError = new SoundPlayer(Properties.Resources.Windows_Error);
        public SoundPlayer spWindowsExclamation = new SoundPlayer(Properties.Resources.Windows_Exclamation);
        public SoundPlayer spChord = new SoundPlayer(Properties.Resources.chord);
        public SoundPlayer spChimes = new SoundPlayer(Properties.Resources.chimes);

    }
}
