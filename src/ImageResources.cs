using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            ResourceManager manager = new ResourceManager("DalleTec.Properties.Resources", typeof(ImageResources).Assembly);
            resourceManager = manager;
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static Bitmap Image1()
    {
        return (Bitmap)GetResourceManager().GetObject("_1", resourceCulture);
    }

    internal static Bitmap Image2()
    {
        return (Bitmap)GetResourceManager().GetObject("_2", resourceCulture);
    }

    internal static Bitmap Image24()
    {
        return (Bitmap)GetResourceManager().GetObject("_24", resourceCulture);
    }

    internal static Bitmap Image3()
    {
        return (Bitmap)GetResourceManager().GetObject("_3", resourceCulture);
    }

    internal static Bitmap Image4()
    {
        return (Bitmap)GetResourceManager().GetObject("_4", resourceCulture);
    }

    internal static Bitmap Image5()
    {
        return (Bitmap)GetResourceManager().GetObject("_5", resourceCulture);
    }

    internal static Bitmap Image6()
    {
        return (Bitmap)GetResourceManager().GetObject("_6", resourceCulture);
    }

    internal static Bitmap Image7()
    {
        return (Bitmap)GetResourceManager().GetObject("_7", resourceCulture);
    }

    internal static Bitmap AddCategory()
    {
        return (Bitmap)GetResourceManager().GetObject("add_category", resourceCulture);
    }

    internal static Bitmap ArrowDown()
    {
        return (Bitmap)GetResourceManager().GetObject("arrow_down", resourceCulture);
    }

    internal static Bitmap ArrowDown2()
    {
        return (Bitmap)GetResourceManager().GetObject("arrow_down2", resourceCulture);
    }

    internal static Bitmap ArrowLeft()
    {
        return (Bitmap)GetResourceManager().GetObject("arrow_left", resourceCulture);
    }

    internal static Bitmap ArrowRight()
    {
        return (Bitmap)GetResourceManager().GetObject("arrow_right", resourceCulture);
    }

    internal static Bitmap ArrowUp2()
    {
        return (Bitmap)GetResourceManager().GetObject("arrow_up2", resourceCulture);
    }

    internal static Bitmap B1Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b1_hover", resourceCulture);
    }

    internal static Bitmap B1Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b1_normal", resourceCulture);
    }

    internal static Bitmap B1Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b1_pressed", resourceCulture);
    }

    internal static Bitmap B10Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b10_hover", resourceCulture);
    }

    internal static Bitmap B10Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b10_normal", resourceCulture);
    }

    internal static Bitmap B10Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b10_pressed", resourceCulture);
    }

    internal static Bitmap B11Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b11_hover", resourceCulture);
    }

    internal static Bitmap B11Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b11_normal", resourceCulture);
    }

    internal static Bitmap B11Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b11_pressed", resourceCulture);
    }

    internal static Bitmap B12Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b12_hover", resourceCulture);
    }

    internal static Bitmap B12Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b12_normal", resourceCulture);
    }

    internal static Bitmap B12Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b12_pressed", resourceCulture);
    }

    internal static Bitmap B2Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b2_hover", resourceCulture);
    }

    internal static Bitmap B2Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b2_normal", resourceCulture);
    }

    internal static Bitmap B2Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b2_pressed", resourceCulture);
    }

    internal static Bitmap B3Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("b3_disabled", resourceCulture);
    }

    internal static Bitmap B3Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b3_hover", resourceCulture);
    }

    internal static Bitmap B3Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b3_normal", resourceCulture);
    }

    internal static Bitmap B3Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b3_pressed", resourceCulture);
    }

    internal static Bitmap B5Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b5_hover", resourceCulture);
    }

    internal static Bitmap B5Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b5_normal", resourceCulture);
    }

    internal static Bitmap B5Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b5_pressed", resourceCulture);
    }

    internal static Bitmap B6Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b6_hover", resourceCulture);
    }

    internal static Bitmap B6Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b6_normal", resourceCulture);
    }

    internal static Bitmap B6Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b6_pressed", resourceCulture);
    }

    internal static Bitmap B7Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b7_hover", resourceCulture);
    }

    internal static Bitmap B7Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b7_normal", resourceCulture);
    }

    internal static Bitmap B7Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b7_pressed", resourceCulture);
    }

    internal static Bitmap B8Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b8_hover", resourceCulture);
    }

    internal static Bitmap B8Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b8_normal", resourceCulture);
    }

    internal static Bitmap B8Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b8_pressed", resourceCulture);
    }

    internal static Bitmap B9Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("b9_hover", resourceCulture);
    }

    internal static Bitmap B9Normal()
    {
        return (Bitmap)GetResourceManager().GetObject("b9_normal", resourceCulture);
    }

    internal static Bitmap B9Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("b9_pressed", resourceCulture);
    }

    internal static Bitmap Bank1()
    {
        return (Bitmap)GetResourceManager().GetObject("bank1", resourceCulture);
    }

    internal static Bitmap Bank1Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("bank1disabled", resourceCulture);
    }

    internal static Bitmap BarExit()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_exit", resourceCulture);
    }

    internal static Bitmap BarGif0()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_gif_0", resourceCulture);
    }

    internal static Bitmap BarGif1()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_gif_1", resourceCulture);
    }

    internal static Bitmap BarGif2()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_gif_2", resourceCulture);
    }

    internal static Bitmap BarGif3()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_gif_3", resourceCulture);
    }

    internal static Bitmap BarGif4()
    {
        return (Bitmap)GetResourceManager().GetObject("bar_gif_4", resourceCulture);
    }

    internal static Bitmap Bar11()
    {
        return (Bitmap)GetResourceManager().GetObject("bar1_1", resourceCulture);
    }

    internal static Bitmap Bar12()
    {
        return (Bitmap)GetResourceManager().GetObject("bar1_2", resourceCulture);
    }

    internal static Bitmap Bar22()
    {
        return (Bitmap)GetResourceManager().GetObject("bar2_2", resourceCulture);
    }

    internal static Bitmap Bar32()
    {
        return (Bitmap)GetResourceManager().GetObject("bar3_2", resourceCulture);
    }

    internal static Bitmap Bar42()
    {
        return (Bitmap)GetResourceManager().GetObject("bar4_2", resourceCulture);
    }

    internal static Bitmap Box2()
    {
        return (Bitmap)GetResourceManager().GetObject("box2", resourceCulture);
    }

    internal static Bitmap BrowserChrome1()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_chrome1", resourceCulture);
    }

    internal static Bitmap BrowserChrome1Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_chrome1_hover", resourceCulture);
    }

    internal static Bitmap BrowserChrome1Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_chrome1_pressed", resourceCulture);
    }

    internal static Bitmap BrowserChrome2()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_chrome2", resourceCulture);
    }

    internal static Bitmap BrowserFirefox1()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_firefox1", resourceCulture);
    }

    internal static Bitmap BrowserFirefox1Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_firefox1_hover", resourceCulture);
    }

    internal static Bitmap BrowserFirefox1Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_firefox1_pressed", resourceCulture);
    }

    internal static Bitmap BrowserFirefox2()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_firefox2", resourceCulture);
    }

    internal static Bitmap BrowserIe1()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_ie1", resourceCulture);
    }

    internal static Bitmap BrowserIe1Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_ie1_hover", resourceCulture);
    }

    internal static Bitmap BrowserIe1Pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_ie1_pressed", resourceCulture);
    }

    internal static Bitmap BrowserIe2()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_ie2", resourceCulture);
    }

    internal static Bitmap BrowserIe2Hover()
    {
        return (Bitmap)GetResourceManager().GetObject("browser_ie2_hover", resourceCulture);
    }

    internal static Bitmap BtnMainHover()
    {
        return (Bitmap)GetResourceManager().GetObject("btn_main_hover", resourceCulture);
    }

    internal static Bitmap BtnMainNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("btn_main_normal", resourceCulture);
    }

    internal static Bitmap BtnMainPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("btn_main_pressed", resourceCulture);
    }

    internal static Bitmap Check()
    {
        return (Bitmap)GetResourceManager().GetObject("check", resourceCulture);
    }

    internal static Bitmap CheckboxCheck1()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check1", resourceCulture);
    }

    internal static Bitmap CheckboxCheck2()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check2", resourceCulture);
    }

    internal static Bitmap CheckboxCheck2Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check2_disabled", resourceCulture);
    }

    internal static Bitmap CheckboxCheck2disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check2disabled", resourceCulture);
    }

    internal static Bitmap CheckboxCheck2hover()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check2hover", resourceCulture);
    }

    internal static Bitmap CheckboxCheck2pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check2pressed", resourceCulture);
    }

    internal static Bitmap CheckboxCheck3()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check3", resourceCulture);
    }

    internal static Bitmap CheckboxCheck3hover()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check3hover", resourceCulture);
    }

    internal static Bitmap CheckboxCheck3pressed()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_check3pressed", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck1()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck1", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck1disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck1disabled", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck2()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck2", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck2Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck2_disabled", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck2disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck2disabled", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck2hover()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck2hover", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck3()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck3", resourceCulture);
    }

    internal static Bitmap CheckboxUncheck3hover()
    {
        return (Bitmap)GetResourceManager().GetObject("checkbox_uncheck3hover", resourceCulture);
    }

    internal static Bitmap ChkGreenChecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_green_checked", resourceCulture);
    }

    internal static Bitmap ChkGreenCheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_green_checked_hover", resourceCulture);
    }

    internal static Bitmap ChkGreenPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_green_pressed", resourceCulture);
    }

    internal static Bitmap ChkGreenUnchecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_green_unchecked", resourceCulture);
    }

    internal static Bitmap ChkGreenUncheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_green_unchecked_hover", resourceCulture);
    }

    internal static Bitmap ChkRedChecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_red_checked", resourceCulture);
    }

    internal static Bitmap ChkRedCheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_red_checked_hover", resourceCulture);
    }

    internal static Bitmap ChkRedPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_red_pressed", resourceCulture);
    }

    internal static Bitmap ChkRedUnchecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_red_unchecked", resourceCulture);
    }

    internal static Bitmap ChkRedUncheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_red_unchecked_hover", resourceCulture);
    }

    internal static Bitmap ChkWhiteChecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_white_checked", resourceCulture);
    }

    internal static Bitmap ChkWhiteCheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_white_checked_hover", resourceCulture);
    }

    internal static Bitmap ChkWhitePressed()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_white_pressed", resourceCulture);
    }

    internal static Bitmap ChkWhiteUnchecked()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_white_unchecked", resourceCulture);
    }

    internal static Bitmap ChkWhiteUncheckedHover()
    {
        return (Bitmap)GetResourceManager().GetObject("chk_white_unchecked_hover", resourceCulture);
    }

    internal static Bitmap Close()
    {
        return (Bitmap)GetResourceManager().GetObject("close", resourceCulture);
    }

    internal static Bitmap ComboArrow()
    {
        return (Bitmap)GetResourceManager().GetObject("combo_arrow", resourceCulture);
    }

    internal static Bitmap ComboArrowWhite()
    {
        return (Bitmap)GetResourceManager().GetObject("combo_arrow_white", resourceCulture);
    }

    internal static Bitmap DeleteCategory()
    {
        return (Bitmap)GetResourceManager().GetObject("delete_category", resourceCulture);
    }

    internal static Bitmap Downarrow()
    {
        return (Bitmap)GetResourceManager().GetObject("downarrow", resourceCulture);
    }

    internal static Bitmap Email1()
    {
        return (Bitmap)GetResourceManager().GetObject("email1", resourceCulture);
    }

    internal static Bitmap Email1Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("email1disabled", resourceCulture);
    }

    internal static Bitmap Facebook1()
    {
        return (Bitmap)GetResourceManager().GetObject("facebook1", resourceCulture);
    }

    internal static Bitmap Facebook1Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("facebook1disabled", resourceCulture);
    }

    internal static Bitmap GoBack()
    {
        return (Bitmap)GetResourceManager().GetObject("go_back", resourceCulture);
    }

    internal static Bitmap GoBackHover()
    {
        return (Bitmap)GetResourceManager().GetObject("go_back_hover", resourceCulture);
    }

    internal static Bitmap GoBackPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("go_back_pressed", resourceCulture);
    }

    internal static Bitmap H1()
    {
        return (Bitmap)GetResourceManager().GetObject("h1", resourceCulture);
    }

    internal static Bitmap H2()
    {
        return (Bitmap)GetResourceManager().GetObject("h2", resourceCulture);
    }

    internal static Bitmap H3()
    {
        return (Bitmap)GetResourceManager().GetObject("h3", resourceCulture);
    }

    internal static Bitmap H4()
    {
        return (Bitmap)GetResourceManager().GetObject("h4", resourceCulture);
    }

    internal static Bitmap H5()
    {
        return (Bitmap)GetResourceManager().GetObject("h5", resourceCulture);
    }

    internal static Bitmap H6()
    {
        return (Bitmap)GetResourceManager().GetObject("h6", resourceCulture);
    }

    internal static Bitmap H7()
    {
        return (Bitmap)GetResourceManager().GetObject("h7", resourceCulture);
    }

    internal static Icon AppIcon()
    {
        return (Icon)GetResourceManager().GetObject("icon", resourceCulture);
    }

    internal static Bitmap IconAdd()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_add", resourceCulture);
    }

    internal static Bitmap IconBrowser2()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_browser2", resourceCulture);
    }

    internal static Bitmap IconCopy()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_copy", resourceCulture);
    }

    internal static Bitmap IconDelete()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_delete", resourceCulture);
    }

    internal static Bitmap IconEdit()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_edit", resourceCulture);
    }

    internal static Bitmap IconEdit2()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_edit2", resourceCulture);
    }

    internal static Bitmap IconEdit3()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_edit3", resourceCulture);
    }

    internal static Bitmap IconExport()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_export", resourceCulture);
    }

    internal static Bitmap IconImport()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_import", resourceCulture);
    }

    internal static Bitmap IconLock()
    {
        return (Bitmap)GetResourceManager().GetObject("icon_lock", resourceCulture);
    }

    internal static Bitmap ImIcq1()
    {
        return (Bitmap)GetResourceManager().GetObject("im_icq1", resourceCulture);
    }

    internal static Bitmap ImIcq2()
    {
        return (Bitmap)GetResourceManager().GetObject("im_icq2", resourceCulture);
    }

    internal static Bitmap ImIcq3()
    {
        return (Bitmap)GetResourceManager().GetObject("im_icq3", resourceCulture);
    }

    internal static Bitmap ImOovoo1()
    {
        return (Bitmap)GetResourceManager().GetObject("im_oovoo1", resourceCulture);
    }

    internal static Bitmap ImOovoo2()
    {
        return (Bitmap)GetResourceManager().GetObject("im_oovoo2", resourceCulture);
    }

    internal static Bitmap ImOovoo3()
    {
        return (Bitmap)GetResourceManager().GetObject("im_oovoo3", resourceCulture);
    }

    internal static Bitmap ImSkype1()
    {
        return (Bitmap)GetResourceManager().GetObject("im_skype1", resourceCulture);
    }

    internal static Bitmap ImSkype2()
    {
        return (Bitmap)GetResourceManager().GetObject("im_skype2", resourceCulture);
    }

    internal static Bitmap ImSkype3()
    {
        return (Bitmap)GetResourceManager().GetObject("im_skype3", resourceCulture);
    }

    internal static Bitmap ImTrillian1()
    {
        return (Bitmap)GetResourceManager().GetObject("im_trillian1", resourceCulture);
    }

    internal static Bitmap ImTrillian2()
    {
        return (Bitmap)GetResourceManager().GetObject("im_trillian2", resourceCulture);
    }

    internal static Bitmap ImTrillian3()
    {
        return (Bitmap)GetResourceManager().GetObject("im_trillian3", resourceCulture);
    }

    internal static Bitmap ImYahoo1()
    {
        return (Bitmap)GetResourceManager().GetObject("im_yahoo1", resourceCulture);
    }

    internal static Bitmap ImYahoo2()
    {
        return (Bitmap)GetResourceManager().GetObject("im_yahoo2", resourceCulture);
    }

    internal static Bitmap ImYahoo3()
    {
        return (Bitmap)GetResourceManager().GetObject("im_yahoo3", resourceCulture);
    }

    internal static Bitmap Info()
    {
        return (Bitmap)GetResourceManager().GetObject("info", resourceCulture);
    }

    internal static Bitmap Instagram1()
    {
        return (Bitmap)GetResourceManager().GetObject("instagram1", resourceCulture);
    }

    internal static Bitmap Instagram1Disabled()
    {
        return (Bitmap)GetResourceManager().GetObject("instagram1disabled", resourceCulture);
    }

    internal static Bitmap Instagram2()
    {
        return (Bitmap)GetResourceManager().GetObject("instagram2", resourceCulture);
    }

    internal static Bitmap Leftarrow()
    {
        return (Bitmap)GetResourceManager().GetObject("leftarrow", resourceCulture);
    }

    internal static Bitmap Line()
    {
        return (Bitmap)GetResourceManager().GetObject("line", resourceCulture);
    }

    internal static Bitmap Logo()
    {
        return (Bitmap)GetResourceManager().GetObject("logo", resourceCulture);
    }

    internal static Bitmap LogoReg()
    {
        return (Bitmap)GetResourceManager().GetObject("logo_reg", resourceCulture);
    }

    internal static Bitmap M1()
    {
        return (Bitmap)GetResourceManager().GetObject("m1", resourceCulture);
    }

    internal static Bitmap M2()
    {
        return (Bitmap)GetResourceManager().GetObject("m2", resourceCulture);
    }

    internal static Bitmap M3()
    {
        return (Bitmap)GetResourceManager().GetObject("m3", resourceCulture);
    }

    internal static Bitmap M4()
    {
        return (Bitmap)GetResourceManager().GetObject("m4", resourceCulture);
    }

    internal static Bitmap M5()
    {
        return (Bitmap)GetResourceManager().GetObject("m5", resourceCulture);
    }

    internal static Bitmap M6()
    {
        return (Bitmap)GetResourceManager().GetObject("m6", resourceCulture);
    }

    internal static Bitmap M7()
    {
        return (Bitmap)GetResourceManager().GetObject("m7", resourceCulture);
    }

    internal static Bitmap Main()
    {
        return (Bitmap)GetResourceManager().GetObject("main", resourceCulture);
    }

    internal static Bitmap MainInfo()
    {
        return (Bitmap)GetResourceManager().GetObject("main_info", resourceCulture);
    }

    internal static Bitmap MainSettings()
    {
        return (Bitmap)GetResourceManager().GetObject("main_settings", resourceCulture);
    }

    internal static Bitmap MainStatus()
    {
        return (Bitmap)GetResourceManager().GetObject("main_status", resourceCulture);
    }

    internal static Bitmap MainTrial()
    {
        return (Bitmap)GetResourceManager().GetObject("main_trial", resourceCulture);
    }

    internal static Bitmap MainProfileAddress()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileAddress", resourceCulture);
    }

    internal static Bitmap MainProfileAddressDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileAddressDisabled", resourceCulture);
    }

    internal static Bitmap MainProfileCard()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileCard", resourceCulture);
    }

    internal static Bitmap MainProfileCardDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileCardDisabled", resourceCulture);
    }

    internal static Bitmap MainProfileEmail()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileEmail", resourceCulture);
    }

    internal static Bitmap MainProfileEmailDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfileEmailDisabled", resourceCulture);
    }

    internal static Bitmap MainProfilePhone()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfilePhone", resourceCulture);
    }

    internal static Bitmap MainProfilePhoneDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("mainProfilePhoneDisabled", resourceCulture);
    }

    internal static Bitmap Minimize()
    {
        return (Bitmap)GetResourceManager().GetObject("minimize", resourceCulture);
    }

    internal static Bitmap MoneyBack()
    {
        return (Bitmap)GetResourceManager().GetObject("money_back", resourceCulture);
    }

    internal static Bitmap Overlay()
    {
        return (Bitmap)GetResourceManager().GetObject("overlay", resourceCulture);
    }

    internal static Bitmap Pe()
    {
        return (Bitmap)GetResourceManager().GetObject("pe", resourceCulture);
    }

    internal static Bitmap Popup51()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_5_1", resourceCulture);
    }

    internal static Bitmap Popup52()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_5_2", resourceCulture);
    }

    internal static Bitmap Popup6()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_6", resourceCulture);
    }

    internal static Bitmap PopupAbout()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_about", resourceCulture);
    }

    internal static Bitmap PopupAbout2()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_about2", resourceCulture);
    }

    internal static Bitmap PopupAddCategory()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_add_category", resourceCulture);
    }

    internal static Bitmap PopupEntry()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_entry", resourceCulture);
    }

    internal static Bitmap PopupLine2()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_line2", resourceCulture);
    }

    internal static Bitmap PopupLock()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_lock", resourceCulture);
    }

    internal static Bitmap PopupLockPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_lock_pressed", resourceCulture);
    }

    internal static Bitmap PopupMasterPassword2()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_master_password2", resourceCulture);
    }

    internal static Bitmap PopupPassHide()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_pass_hide", resourceCulture);
    }

    internal static Bitmap PopupPassHidePressed()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_pass_hide_pressed", resourceCulture);
    }

    internal static Bitmap PopupPasswordMaster()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_password_master", resourceCulture);
    }

    internal static Bitmap PopupPasswordvault()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_passwordvault", resourceCulture);
    }

    internal static Bitmap PopupRedgif()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_redgif", resourceCulture);
    }

    internal static Bitmap PopupSandboxGif()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_sandbox_gif", resourceCulture);
    }

    internal static Bitmap PopupTable()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_table", resourceCulture);
    }

    internal static Bitmap PopupWarning()
    {
        return (Bitmap)GetResourceManager().GetObject("popup_warning", resourceCulture);
    }

    internal static Bitmap Popupwhiteline()
    {
        return (Bitmap)GetResourceManager().GetObject("popupwhiteline", resourceCulture);
    }

    internal static Bitmap PrevMonthVs()
    {
        return (Bitmap)GetResourceManager().GetObject("prev_month_vs", resourceCulture);
    }

    internal static Bitmap PrevYear()
    {
        return (Bitmap)GetResourceManager().GetObject("prev_year", resourceCulture);
    }

    internal static Bitmap PrevYearDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("prev_year_disabled", resourceCulture);
    }

    internal static Bitmap PrevYearVs()
    {
        return (Bitmap)GetResourceManager().GetObject("prev_year_vs", resourceCulture);
    }

    internal static Bitmap ProfileAddressNew()
    {
        return (Bitmap)GetResourceManager().GetObject("profile_address_new", resourceCulture);
    }

    internal static Bitmap ProfileCardNew()
    {
        return (Bitmap)GetResourceManager().GetObject("profile_card_new", resourceCulture);
    }

    internal static Bitmap ProfileEmailNew()
    {
        return (Bitmap)GetResourceManager().GetObject("profile_email_new", resourceCulture);
    }

    internal static Bitmap ProfilePhoneNew()
    {
        return (Bitmap)GetResourceManager().GetObject("profile_phone_new", resourceCulture);
    }

    internal static Bitmap ProgressGif()
    {
        return (Bitmap)GetResourceManager().GetObject("progress_gif", resourceCulture);
    }

    internal static Bitmap Pt()
    {
        return (Bitmap)GetResourceManager().GetObject("pt", resourceCulture);
    }

    internal static Bitmap QualityBar1()
    {
        return (Bitmap)GetResourceManager().GetObject("quality_bar1", resourceCulture);
    }

    internal static Bitmap QualityBar2()
    {
        return (Bitmap)GetResourceManager().GetObject("quality_bar2", resourceCulture);
    }

    internal static Bitmap QualityBar3()
    {
        return (Bitmap)GetResourceManager().GetObject("quality_bar3", resourceCulture);
    }

    internal static Bitmap QualityBar4()
    {
        return (Bitmap)GetResourceManager().GetObject("quality_bar4", resourceCulture);
    }

    internal static Bitmap RadioCheck()
    {
        return (Bitmap)GetResourceManager().GetObject("radio_check", resourceCulture);
    }

    internal static Bitmap RadioCheckHover()
    {
        return (Bitmap)GetResourceManager().GetObject("radio_check_hover", resourceCulture);
    }

    internal static Bitmap RadioCheckPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("radio_check_pressed", resourceCulture);
    }

    internal static Bitmap RadioUncheck()
    {
        return (Bitmap)GetResourceManager().GetObject("radio_uncheck", resourceCulture);
    }

    internal static Bitmap RadioUncheckHover()
    {
        return (Bitmap)GetResourceManager().GetObject("radio_uncheck_hover", resourceCulture);
    }

    internal static Bitmap Reg()
    {
        return (Bitmap)GetResourceManager().GetObject("reg", resourceCulture);
    }

    internal static Bitmap Rightarrow()
    {
        return (Bitmap)GetResourceManager().GetObject("rightarrow", resourceCulture);
    }

    internal static Bitmap SBrowser()
    {
        return (Bitmap)GetResourceManager().GetObject("s_browser", resourceCulture);
    }

    internal static Bitmap SCookies()
    {
        return (Bitmap)GetResourceManager().GetObject("s_cookies", resourceCulture);
    }

    internal static Bitmap SIm()
    {
        return (Bitmap)GetResourceManager().GetObject("s_im", resourceCulture);
    }

    internal static Bitmap SLocal()
    {
        return (Bitmap)GetResourceManager().GetObject("s_local", resourceCulture);
    }

    internal static Bitmap SProfile()
    {
        return (Bitmap)GetResourceManager().GetObject("s_profile", resourceCulture);
    }

    internal static Bitmap SUser()
    {
        return (Bitmap)GetResourceManager().GetObject("s_user", resourceCulture);
    }

    internal static Bitmap Scan()
    {
        return (Bitmap)GetResourceManager().GetObject("scan", resourceCulture);
    }

    internal static Bitmap ScanBrowserActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_browser_active", resourceCulture);
    }

    internal static Bitmap ScanBrowserNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_browser_normal", resourceCulture);
    }

    internal static Bitmap ScanChrome()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_chrome", resourceCulture);
    }

    internal static UnmanagedMemoryStream ScanComplete()
    {
        return GetResourceManager().GetStream("Scan_Complete", resourceCulture);
    }

    internal static Bitmap ScanCookiesActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_cookies_active", resourceCulture);
    }

    internal static Bitmap ScanCookiesNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_cookies_normal", resourceCulture);
    }

    internal static Bitmap ScanEdge()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_edge", resourceCulture);
    }

    internal static Bitmap ScanFirefox()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_firefox", resourceCulture);
    }

    internal static Bitmap ScanGif1()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif1", resourceCulture);
    }

    internal static Bitmap ScanGif10()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif10", resourceCulture);
    }

    internal static Bitmap ScanGif11()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif11", resourceCulture);
    }

    internal static Bitmap ScanGif12()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif12", resourceCulture);
    }

    internal static Bitmap ScanGif2()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif2", resourceCulture);
    }

    internal static Bitmap ScanGif3()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif3", resourceCulture);
    }

    internal static Bitmap ScanGif4()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif4", resourceCulture);
    }

    internal static Bitmap ScanGif5()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif5", resourceCulture);
    }

    internal static Bitmap ScanGif6()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif6", resourceCulture);
    }

    internal static Bitmap ScanGif7()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif7", resourceCulture);
    }

    internal static Bitmap ScanGif8()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif8", resourceCulture);
    }

    internal static Bitmap ScanGif9()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_gif9", resourceCulture);
    }

    internal static Bitmap ScanIe()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_ie", resourceCulture);
    }

    internal static Bitmap ScanImActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_im_active", resourceCulture);
    }

    internal static Bitmap ScanImNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_im_normal", resourceCulture);
    }

    internal static Bitmap ScanLocalActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_local_active", resourceCulture);
    }

    internal static Bitmap ScanLocalNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_local_normal", resourceCulture);
    }

    internal static Bitmap ScanProfileActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_profile_active", resourceCulture);
    }

    internal static Bitmap ScanProfileNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_profile_normal", resourceCulture);
    }

    internal static Bitmap ScanUserActive()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_user_active", resourceCulture);
    }

    internal static Bitmap ScanUserNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("scan_user_normal", resourceCulture);
    }

    internal static Bitmap ScanBrowserChrome()
    {
        return (Bitmap)GetResourceManager().GetObject("ScanBrowserChrome", resourceCulture);
    }

    internal static Bitmap ScanBrowserFirefox()
    {
        return (Bitmap)GetResourceManager().GetObject("ScanBrowserFirefox", resourceCulture);
    }

    internal static Bitmap ScanBrowserIE()
    {
        return (Bitmap)GetResourceManager().GetObject("ScanBrowserIE", resourceCulture);
    }

    internal static Bitmap ScanGif1Alt()
    {
        return (Bitmap)GetResourceManager().GetObject("ScanGif1", resourceCulture);
    }

    internal static Bitmap SideBar()
    {
        return (Bitmap)GetResourceManager().GetObject("side_bar", resourceCulture);
    }

    internal static Bitmap SideBarShort()
    {
        return (Bitmap)GetResourceManager().GetObject("side_bar_short", resourceCulture);
    }

    internal static Bitmap SmallChrome()
    {
        return (Bitmap)GetResourceManager().GetObject("small_chrome", resourceCulture);
    }

    internal static Bitmap SmallFirefox()
    {
        return (Bitmap)GetResourceManager().GetObject("small_firefox", resourceCulture);
    }

    internal static Bitmap SmallIcq()
    {
        return (Bitmap)GetResourceManager().GetObject("small_icq", resourceCulture);
    }

    internal static Bitmap SmallIe()
    {
        return (Bitmap)GetResourceManager().GetObject("small_ie", resourceCulture);
    }

    internal static Bitmap SmallOovoo()
    {
        return (Bitmap)GetResourceManager().GetObject("small_oovoo", resourceCulture);
    }

    internal static Bitmap SmallSkype()
    {
        return (Bitmap)GetResourceManager().GetObject("small_skype", resourceCulture);
    }

    internal static Bitmap SmallTrillian()
    {
        return (Bitmap)GetResourceManager().GetObject("small_trillian", resourceCulture);
    }

    internal static Bitmap SmallYahoo()
    {
        return (Bitmap)GetResourceManager().GetObject("small_yahoo", resourceCulture);
    }

    internal static Bitmap Splash()
    {
        return (Bitmap)GetResourceManager().GetObject("splash", resourceCulture);
    }

    internal static UnmanagedMemoryStream Stapler()
    {
        return GetResourceManager().GetStream("stapler", resourceCulture);
    }

    internal static Bitmap SwitchOff()
    {
        return (Bitmap)GetResourceManager().GetObject("switch_off", resourceCulture);
    }

    internal static Bitmap SwitchOffDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("switch_off_disabled", resourceCulture);
    }

    internal static Bitmap SwitchOn()
    {
        return (Bitmap)GetResourceManager().GetObject("switch_on", resourceCulture);
    }

    internal static Bitmap SwitchOnDisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("switch_on_disabled", resourceCulture);
    }

    internal static Bitmap SwitchOFF()
    {
        return (Bitmap)GetResourceManager().GetObject("switchOFF", resourceCulture);
    }

    internal static Bitmap SwitchOFFdisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("switchOFFdisabled", resourceCulture);
    }

    internal static Bitmap SwitchON()
    {
        return (Bitmap)GetResourceManager().GetObject("switchON", resourceCulture);
    }

    internal static Bitmap SwitchONdisabled()
    {
        return (Bitmap)GetResourceManager().GetObject("switchONdisabled", resourceCulture);
    }

    internal static Bitmap TextboxHomeBrowser()
    {
        return (Bitmap)GetResourceManager().GetObject("textbox_home_browser", resourceCulture);
    }

    internal static Bitmap TextboxPopup()
    {
        return (Bitmap)GetResourceManager().GetObject("textbox_popup", resourceCulture);
    }

    internal static Bitmap TextboxSandbox()
    {
        return (Bitmap)GetResourceManager().GetObject("textbox_sandbox", resourceCulture);
    }

    internal static Bitmap TransparentHover()
    {
        return (Bitmap)GetResourceManager().GetObject("transparent_hover", resourceCulture);
    }

    internal static Bitmap TransparentNormal()
    {
        return (Bitmap)GetResourceManager().GetObject("transparent_normal", resourceCulture);
    }

    internal static Bitmap TransparentPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("transparent_pressed", resourceCulture);
    }

    internal static Bitmap TransparentProfileNew()
    {
        return (Bitmap)GetResourceManager().GetObject("transparent_profile_new", resourceCulture);
    }

    internal static Bitmap TrialPeriod()
    {
        return (Bitmap)GetResourceManager().GetObject("trial_period", resourceCulture);
    }

    internal static Bitmap Uparrow()
    {
        return (Bitmap)GetResourceManager().GetObject("uparrow", resourceCulture);
    }

    internal static Bitmap UserAddress1()
    {
        return (Bitmap)GetResourceManager().GetObject("user_address_1", resourceCulture);
    }

    internal static Bitmap UserAddress2()
    {
        return (Bitmap)GetResourceManager().GetObject("user_address_2", resourceCulture);
    }

    internal static Bitmap UserAddress3()
    {
        return (Bitmap)GetResourceManager().GetObject("user_address_3", resourceCulture);
    }

    internal static Bitmap UserAddress4()
    {
        return (Bitmap)GetResourceManager().GetObject("user_address_4", resourceCulture);
    }

    internal static Bitmap UserCard1()
    {
        return (Bitmap)GetResourceManager().GetObject("user_card_1", resourceCulture);
    }

    internal static Bitmap UserCard2()
    {
        return (Bitmap)GetResourceManager().GetObject("user_card_2", resourceCulture);
    }

    internal static Bitmap UserCard3()
    {
        return (Bitmap)GetResourceManager().GetObject("user_card_3", resourceCulture);
    }

    internal static Bitmap UserCard4()
    {
        return (Bitmap)GetResourceManager().GetObject("user_card_4", resourceCulture);
    }

    internal static Bitmap UserEmail1()
    {
        return (Bitmap)GetResourceManager().GetObject("user_email_1", resourceCulture);
    }

    internal static Bitmap UserEmail2()
    {
        return (Bitmap)GetResourceManager().GetObject("user_email_2", resourceCulture);
    }

    internal static Bitmap UserEmail3()
    {
        return (Bitmap)GetResourceManager().GetObject("user_email_3", resourceCulture);
    }

    internal static Bitmap UserEmail4()
    {
        return (Bitmap)GetResourceManager().GetObject("user_email_4", resourceCulture);
    }

    internal static Bitmap UserLeft()
    {
        return (Bitmap)GetResourceManager().GetObject("user_left", resourceCulture);
    }

    internal static Bitmap UserLeftHover()
    {
        return (Bitmap)GetResourceManager().GetObject("user_left_hover", resourceCulture);
    }

    internal static Bitmap UserLeftPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("user_left_pressed", resourceCulture);
    }

    internal static Bitmap UserPhone1()
    {
        return (Bitmap)GetResourceManager().GetObject("user_phone_1", resourceCulture);
    }

    internal static Bitmap UserPhone2()
    {
        return (Bitmap)GetResourceManager().GetObject("user_phone_2", resourceCulture);
    }

    internal static Bitmap UserPhone3()
    {
        return (Bitmap)GetResourceManager().GetObject("user_phone_3", resourceCulture);
    }

    internal static Bitmap UserPhone4()
    {
        return (Bitmap)GetResourceManager().GetObject("user_phone_4", resourceCulture);
    }

    internal static Bitmap UserRight()
    {
        return (Bitmap)GetResourceManager().GetObject("user_right", resourceCulture);
    }

    internal static Bitmap UserRightHover()
    {
        return (Bitmap)GetResourceManager().GetObject("user_right_hover", resourceCulture);
    }

    internal static Bitmap UserRightPressed()
    {
        return (Bitmap)GetResourceManager().GetObject("user_right_pressed", resourceCulture);
    }

    internal static Bitmap UserAddress()
    {
        return (Bitmap)GetResourceManager().GetObject("userAddress", resourceCulture);
    }

    internal static Bitmap UserCard()
    {
        return (Bitmap)GetResourceManager().GetObject("userCard", resourceCulture);
    }

    internal static Bitmap UserEmail()
    {
        return (Bitmap)GetResourceManager().GetObject("userEmail", resourceCulture);
    }

    internal static Bitmap UserPhone()
    {
        return (Bitmap)GetResourceManager().GetObject("userPhone", resourceCulture);
    }
}
