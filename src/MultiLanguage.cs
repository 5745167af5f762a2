/*
 * Applies localized resources to a form and its whole control tree. LoadLanguage builds a
 * ComponentResourceManager from the form's type, applies the form's own "$this" entries, then
 * hands off to the recursive Loading, which applies each child's entries by control name and then
 * patches named controls with images, positions, texts and combo lists from Language_String,
 * Form_info, ChargeData and DeviceDifferences. Menu items are walked by a second Loading overload,
 * since they are not in Controls. SetDefaultLanguage changes the current thread's UI culture,
 * which ApplyResources without a culture argument reads, so it must run before LoadLanguage for
 * the new language to show.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace ChargeMaster3
{
    class MultiLanguage
    {
        /// <summary>
        /// Holds the culture name last passed to SetDefaultLanguage; it starts as "en-US".
        /// </summary>
        public static string DefaultLanguage = "en-US";

        public static void SetDefaultLanguage(string lang)
        {
            // An unknown or null culture name throws here, before the field or the settings are
            // changed, so a failed call leaves the previous language in place.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);

            DefaultLanguage = lang;
            // Writes the choice to the application's settings store as well as to the static
            // field.
            Properties.Settings.Default.DefaultLanguage = lang;
            Properties.Settings.Default.Save();
        }

        //==============================================================================================
        // 言語切替方式 20170724
        //==============================================================================================

        //forms(フォーム)

        /* 言語切替メソッド---------------------------------------------------------------------- */
        public static void LoadLanguage(Form form, Type formType)
        {
            // A null form does nothing.
            if (form != null)
            {
                // Resources are looked up under the name of formType and keyed by control Name, so
                // formType must be the form's designer type and each control's Name must match its
                // resource key.
                ComponentResourceManager resources = new ComponentResourceManager(formType);

                // フォーム全体
                resources.ApplyResources(form, "$this");

                // フォーム個別言語設定適用
                Loading(form, resources);
            }
        }
        /* ------------------------------------------------------------------------------------- */




        /* 言語切替メソッド2------------------------------------------------------------------------ */
        //フォーム個別言語設定適用 (再帰メソッド)
        //管理フォーム変更点…フォームコントロール設定追加
        private static void Loading(Control control, ComponentResourceManager resources)
        {


            // Called after the parent loop has already applied this control's resources, so every
            // by-name patch below overrides what the resource file set. Location, image and text
            // are taken from shared static state, so the result depends on the language flag and
            // device state at the time of the call.
            if (control is Label)
            {

                switch (control.Name)
                {

                    case "label_Battery":

                        Label label_Battery = (Label)control;
                        // The position comes from a point stored in Form_info rather than from the
                        // resources.
                        label_Battery.Location = Form_info.label_Battery_Point;

                        // With the flag set, this label takes image 01; label_SystemMain takes
                        // image 02 under the same flag.
                        if (Language_String.setLanguageFlag == true)
                        {
                            label_Battery.Image = Language_String.battery_Analyzer_img_01;
                        }
                        else
                        {
                            label_Battery.Image = Language_String.battery_Analyzer_img_02;
                        }

                        break;

                    case "label_ChargeMain":

                        Label label_Charg = (Label)control;
                        label_Charg.Location = Form_info.label_ChargeMain_Point;
                        label_Charg.Image = Language_String.charge_img_01;

                        break;

                    case "label_SystemMain":

                        Label label_System = (Label)control;
                        label_System.Location = Form_info.label_SystemMain_Point;
                        if (Language_String.setLanguageFlag == true)
                        {
                            label_System.Image = Language_String.system_img_02;
                        }
                        else
                        {
                            label_System.Image = Language_String.system_img_01;
                        }

                        break;

                    case "label_HelpMain":

                        Label label_helpMain = (Label)control;
                        label_helpMain.Location = Form_info.label_HelpMain_Point;
                        label_helpMain.Image = Language_String.help_img_01;

                        break;

                    case "label_ver":
                        // The text is built from the version value, for example a version of 3.1
                        // gives "V3.1".
                        control.Text = "V" + DeviceDifferences.version;

                        break;


                    case "label_usbstate":

                        Label label_usb = (Label)control;
                        // A found device shows its name followed by the connected suffix;
                        // otherwise only the not-connected text is shown.
                        if (ChargeData.DeviceFounded == true)
                        {
                            label_usb.Text = ChargeData.charge_name + Language_String.connected;
                        }
                        else
                        {
                            label_usb.Text = Language_String.not_connected;
                        }

                        break;

                    default:
                        break;
                }

            }
            else if (control is PictureBox)
            {
                if (control.Name == "product_pic")
                {
                    // The image is replaced only when no device is found; with a device present,
                    // the current image is kept.
                    if (ChargeData.DeviceFounded == false)
                    {
                        ((PictureBox)control).Image = Language_String.image_No_Device;
                    }
                }

            }
            else if (control is ComboBox)
            {
                ComboBox cmb = (ComboBox)control;

                switch (cmb.Name)
                {

                    // This combo box gets only the resources applied by its parent and keeps its
                    // items.
                    case "comboBox_ChargeMode":

                        break;

                    case "combo_cyclemode":

                        // Clearing first keeps repeated language switches from piling up items.
                        // Setting SelectedIndex to 0 needs the item array to hold at least one
                        // entry, and it resets the user's choice on every switch.
                        cmb.Items.Clear();
                        cmb.Items.AddRange(Language_String.sys_cycle_item);
                        cmb.SelectedIndex = 0;   //デフォルト
                        break;

                    case "comboBox_Graph":

                        cmb.Items.Clear();
                        cmb.Items.AddRange(Language_String.batt_Graph_str);
                        cmb.SelectedIndex = 0;   //デフォルト
                        break;

                    default:
                        break;
                }


            }
            else if (control is MenuStrip)
            {
                // Menu items are not in Controls, so each top level item is walked separately. An
                // item that is no ToolStripMenuItem, such as a separator, is passed on as null and
                // skipped.
                resources.ApplyResources(control, control.Name);

                MenuStrip menuStrip = (MenuStrip)control;
                if (menuStrip.Items.Count > 0)
                {
                    foreach (ToolStripItem item in menuStrip.Items)
                    {
                        Loading(item as ToolStripMenuItem, resources);

                    }
                }
            }
            else if (control is StatusStrip)
            {
                resources.ApplyResources(control, control.Name);

                // Status strip items are applied one level deep; drop-down items inside them are
                // not visited.
                foreach (ToolStripItem item in ((StatusStrip)control).Items)
                {
                    resources.ApplyResources(item, item.Name);

                }
            }
            else if (control is Button)
            {
                resources.ApplyResources(control, control.Name);

                Button myControl = (Button)control;
                resources.ApplyResources(myControl, myControl.Name);
            }

            // フォームコントロール
            foreach (Control childControl in control.Controls)
            {
                // Walks the tree depth first, applying each child's resources before recursing
                // into it so the child's own patches come last.
                resources.ApplyResources(childControl, childControl.Name);
                Loading(childControl, resources);

            }

        }
        /* ------------------------------------------------------------------------------------- */




        /* 言語切替メソッド3 -> menustrip用------------------------------------------------------------------------ */


        //サブ関数
        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            // A null item is a drop-down entry that was not a ToolStripMenuItem, such as a
            // separator.
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);

                // フォームコントロール
                ToolStripMenuItem tl = item;
                // Recurses into submenus so nested menu items of any depth receive their
                // resources.
                if (tl.DropDownItems.Count > 0)
                {
                    // A separator or any other kind of drop down item is passed on as null and
                    // skipped.
                    foreach (ToolStripItem tlc in tl.DropDownItems)
                    {
                        Loading(tlc as ToolStripMenuItem, resources);

                    }
                }
            }
        }
        /* ------------------------------------------------------------------------------------- */


    }
}
