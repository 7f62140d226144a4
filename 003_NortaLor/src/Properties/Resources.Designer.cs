//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx. Every image entry points at the blank
// placeholder Properties/blank.png, because the first commit holds no resource files.
//------------------------------------------------------------------------------

namespace NortaLor.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NortaLor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap add2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap applications
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("applications", resourceCulture); }
        }

        internal static System.Drawing.Bitmap applications1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("applications1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap applications2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("applications2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap appraise
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("appraise", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Arrow_CCW
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_CCW", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Arrow_CW
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_CW", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Arrow_CW2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_CW2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Arrow_CW3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_CW3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Arrow_down_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Arrow_down_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap atom1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("atom1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Attach
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Attach", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Attach1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Attach1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap balance1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("balance1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap balance2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("balance2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap barge
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("barge", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bill11
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bill11", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bill2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bill2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bill_erasure
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bill_erasure", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bill_of_document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bill_of_document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BlackFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BlackFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BlackWhiteFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BlackWhiteFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BlueFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BlueFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Book
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Book", resourceCulture); }
        }

        internal static System.Drawing.Bitmap book1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap book_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap book_reload_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("book_reload_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap books
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("books", resourceCulture); }
        }

        internal static System.Drawing.Bitmap books12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("books12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap books13
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("books13", resourceCulture); }
        }

        internal static System.Drawing.Bitmap box
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("box", resourceCulture); }
        }

        internal static System.Drawing.Bitmap box2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("box2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap box_full
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("box_full", resourceCulture); }
        }

        internal static System.Drawing.Bitmap box_full1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("box_full1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap box_full2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("box_full2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap briefcase2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("briefcase2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap briefcase_money
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("briefcase_money", resourceCulture); }
        }

        internal static System.Drawing.Bitmap businessman1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("businessman1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap businessman2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("businessman2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap businessman2_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("businessman2_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap businessman_information
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("businessman_information", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calculator_money
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calculator_money", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar22
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar22", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CalendarCopy_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CalendarCopy_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel21
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel21", resourceCulture); }
        }

        internal static System.Drawing.Bitmap card_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("card_delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap carrier1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("carrier1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap caution_search_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("caution_search_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap chart6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chart6", resourceCulture); }
        }

        internal static System.Drawing.Bitmap chart8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chart8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap computer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("computer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap computer_tool
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("computer_tool", resourceCulture); }
        }

        internal static System.Drawing.Bitmap computer_tool1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("computer_tool1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap contact_card
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("contact_card", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Copy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap copy_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CyanFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CyanFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Dam_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Dam_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_gear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_gear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_history
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_history", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_into
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_into", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_out
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_out", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_run
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_run", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_search
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_search", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_storage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_storage", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_storage1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_storage1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap data_view
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("data_view", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap desktop_file
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("desktop_file", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Detach
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Detach", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_add_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_add_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_copy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_info_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_info_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_new2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_new2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_ok_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_ok_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_reload_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_reload_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_save_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_save_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_star_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_star_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_view
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_view", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_write
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_write", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_write1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_write1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap document_write_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_write_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap documents
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("documents", resourceCulture); }
        }

        internal static System.Drawing.Bitmap door_user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("door_user", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EditStock
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EditStock", resourceCulture); }
        }

        internal static System.Drawing.Bitmap email
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email", resourceCulture); }
        }

        internal static System.Drawing.Bitmap email1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap email2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EmptyFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EmptyFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Envelope
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Envelope", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FAP_Logo3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FAP_Logo3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FAP_Wiz_Image
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FAP_Wiz_Image", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FAPicon32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FAPicon32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file1_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file1_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file_upload
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file_upload", resourceCulture); }
        }

        internal static System.Drawing.Bitmap files
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("files", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find_file
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find_file", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Folder_Add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Folder_Add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_add_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_add_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_document2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_document2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_export
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_export", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_file
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_file", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_import
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_import", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_lock
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_lock", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_next_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_next_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_remove_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_remove_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_write_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_write_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap forklift
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("forklift", resourceCulture); }
        }

        internal static System.Drawing.Bitmap forklift4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("forklift4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap forklift5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("forklift5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Forward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Forward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GrayFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GrayFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap GreenFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GreenFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap group_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("group_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap group_add_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("group_add_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help", resourceCulture); }
        }

        internal static System.Drawing.Bitmap home1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap home_user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_user", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_6", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icon_8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon_8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap image_logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("image_logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap import1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("import1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap import_box_24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("import_box_24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap label11
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("label11", resourceCulture); }
        }

        internal static System.Drawing.Bitmap label2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("label2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap large_sized
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("large_sized", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Layers
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Layers", resourceCulture); }
        }

        internal static System.Drawing.Bitmap left_black
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("left_black", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightGreenFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightGreenFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightYellowFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightYellowFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logout
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logout", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Forward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Forward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_FullScreen
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_FullScreen", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Pause
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Pause", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Play
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Play", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_PlayList
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_PlayList", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_PlayNext
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_PlayNext", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Repeat
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Repeat", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Rewind
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Rewind", resourceCulture); }
        }

        internal static System.Drawing.Bitmap M_Stop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("M_Stop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail_out
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_out", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail_user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_user", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mailbox_full
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mailbox_full", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Mailmerge
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Mailmerge", resourceCulture); }
        }

        internal static System.Drawing.Bitmap medical2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medical2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap medium_sized
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medium_sized", resourceCulture); }
        }

        internal static System.Drawing.Bitmap message3_48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message3_48", resourceCulture); }
        }

        internal static System.Drawing.Bitmap money1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("money1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap money4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("money4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap money7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("money7", resourceCulture); }
        }

        internal static System.Drawing.Bitmap money_down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("money_down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap money_up
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("money_up", resourceCulture); }
        }

        internal static System.Drawing.Bitmap network_tool
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("network_tool", resourceCulture); }
        }

        internal static System.Drawing.Bitmap New_Target
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("New_Target", resourceCulture); }
        }

        internal static System.Drawing.Bitmap No
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("No", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Note
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Note", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Open", resourceCulture); }
        }

        internal static System.Drawing.Bitmap open_in_browse
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("open_in_browse", resourceCulture); }
        }

        internal static System.Drawing.Bitmap order
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order", resourceCulture); }
        }

        internal static System.Drawing.Bitmap order_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Page_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Page_1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Page_10
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Page_10", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Page_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Page_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Page_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Page_3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Page_unlimited
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Page_unlimited", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Parallel16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Parallel16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap partner2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("partner2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap paste_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paste_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap paste_star_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paste_star_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap payment
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("payment", resourceCulture); }
        }

        internal static System.Drawing.Bitmap payment_date1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("payment_date1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pdf_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pdf_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap picture
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PinkFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PinkFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Play2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Play2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap policeman3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("policeman3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer_file
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer_file", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer_file1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer_file1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer_view
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer_view", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Property
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Property", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PurpleFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PurpleFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Recurrence_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Recurrence_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap recycle
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("recycle", resourceCulture); }
        }

        internal static System.Drawing.Bitmap recycle1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("recycle1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap recycleanduse
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("recycleanduse", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RedFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RedFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap remove
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remove", resourceCulture); }
        }

        internal static System.Drawing.Bitmap remove1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remove1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Reply
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Reply", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report_view
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report_view", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report_write
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report_write", resourceCulture); }
        }

        internal static System.Drawing.Bitmap right_black
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("right_black", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Rss
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Rss", resourceCulture); }
        }

        internal static System.Drawing.Bitmap run_script
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("run_script", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Save_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SaveAll
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SaveAll", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Scanners_Cameras1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Scanners_Cameras1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap schoolsubject
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("schoolsubject", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search_keyword
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search_keyword", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search_keyword_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search_keyword_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Select
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Select", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SelectAll
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectAll", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SendReceive1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SendReceive1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Sequential16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Sequential16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap showAll
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("showAll", resourceCulture); }
        }

        internal static System.Drawing.Bitmap small_sized
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("small_sized", resourceCulture); }
        }

        internal static System.Drawing.Bitmap spread_size
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("spread_size", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Stop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Stop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Stop2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Stop2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Subscriptions2_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Subscriptions2_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Tag_Blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tag_Blue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap target
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("target", resourceCulture); }
        }

        internal static System.Drawing.Bitmap task
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("task", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Time
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Time", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tool1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tool1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tools
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tools", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tools1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tools1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap truck
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("truck", resourceCulture); }
        }

        internal static System.Drawing.Bitmap truck2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("truck2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap up3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("up3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap upload1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("upload1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user_card16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_card16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user_card2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_card2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user_document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap user_group
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("user_group", resourceCulture); }
        }

        internal static System.Drawing.Bitmap User_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("User_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap users
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("users", resourceCulture); }
        }

        internal static System.Drawing.Bitmap warning
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }

        internal static System.Drawing.Bitmap web_download
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("web_download", resourceCulture); }
        }

        internal static System.Drawing.Bitmap web_mail_48
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("web_mail_48", resourceCulture); }
        }

        internal static System.Drawing.Bitmap web_upload1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("web_upload1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Win_Cascade
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Win_Cascade", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Win_Tiled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Win_Tiled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap windows_close_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windows_close_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap windows_close_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("windows_close_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Writer1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Writer1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Writer2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Writer2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap XML
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("XML", resourceCulture); }
        }

        internal static System.Drawing.Bitmap xmlLogo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xmlLogo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap YellowFlag
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("YellowFlag", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zoom
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zoom_in
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zoom_out
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_out", resourceCulture); }
        }
    }
}
