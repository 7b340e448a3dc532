using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace _evvaRen.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("_evvaRen.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		internal static Bitmap _3s_icons
		{
			get
			{
				object @object = ResourceManager.GetObject("3s-icons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap about_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("about-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap all_line_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("all-line-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap all_line_bg1
		{
			get
			{
				object @object = ResourceManager.GetObject("all-line-bg1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap all_line_rd
		{
			get
			{
				object @object = ResourceManager.GetObject("all-line-rd", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap all_line_rd1
		{
			get
			{
				object @object = ResourceManager.GetObject("all-line-rd1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap back_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("back-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap back_link
		{
			get
			{
				object @object = ResourceManager.GetObject("back-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap back_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("back-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap bg_260_200
		{
			get
			{
				object @object = ResourceManager.GetObject("bg-260 200", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap bg_420_320
		{
			get
			{
				object @object = ResourceManager.GetObject("bg-420 320", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap bg_720_480
		{
			get
			{
				object @object = ResourceManager.GetObject("bg-720 480", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap border_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("border-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap border1
		{
			get
			{
				object @object = ResourceManager.GetObject("border1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap btn_new
		{
			get
			{
				object @object = ResourceManager.GetObject("btn-new", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap btn_new1
		{
			get
			{
				object @object = ResourceManager.GetObject("btn-new1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_active
		{
			get
			{
				object @object = ResourceManager.GetObject("button-active", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_active_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("button-active-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_active_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("button-active-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("button-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_hover1
		{
			get
			{
				object @object = ResourceManager.GetObject("button-hover1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_link
		{
			get
			{
				object @object = ResourceManager.GetObject("button-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_link1
		{
			get
			{
				object @object = ResourceManager.GetObject("button-link1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_viseted
		{
			get
			{
				object @object = ResourceManager.GetObject("button-viseted", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button_viseted1
		{
			get
			{
				object @object = ResourceManager.GetObject("button-viseted1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button1_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("button1-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button1_link
		{
			get
			{
				object @object = ResourceManager.GetObject("button1-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap button1_viseted
		{
			get
			{
				object @object = ResourceManager.GetObject("button1-viseted", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cad
		{
			get
			{
				object @object = ResourceManager.GetObject("cad", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap change_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("change-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap change_link
		{
			get
			{
				object @object = ResourceManager.GetObject("change-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap change_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("change-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap choice
		{
			get
			{
				object @object = ResourceManager.GetObject("choice", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap clean_click
		{
			get
			{
				object @object = ResourceManager.GetObject("clean-click", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap clean_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("clean-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap clean_none
		{
			get
			{
				object @object = ResourceManager.GetObject("clean-none", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("close-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close_link
		{
			get
			{
				object @object = ResourceManager.GetObject("close-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("close-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close1_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("close1-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close1_link
		{
			get
			{
				object @object = ResourceManager.GetObject("close1-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap close1_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("close1-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap code
		{
			get
			{
				object @object = ResourceManager.GetObject("code", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cos1_link
		{
			get
			{
				object @object = ResourceManager.GetObject("cos1-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cos2_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("cos2-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cos3_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("cos3-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cos3_visited_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("cos3-visited-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap cuowuicons
		{
			get
			{
				object @object = ResourceManager.GetObject("cuowuicons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap don_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("don-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap don_link
		{
			get
			{
				object @object = ResourceManager.GetObject("don-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap don_viseted
		{
			get
			{
				object @object = ResourceManager.GetObject("don-viseted", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap done_link
		{
			get
			{
				object @object = ResourceManager.GetObject("done-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap downloading
		{
			get
			{
				object @object = ResourceManager.GetObject("downloading", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap ex_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("ex-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap ex_link
		{
			get
			{
				object @object = ResourceManager.GetObject("ex-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap ex_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("ex-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap exit_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("exit-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap exit_link
		{
			get
			{
				object @object = ResourceManager.GetObject("exit-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap exit_off
		{
			get
			{
				object @object = ResourceManager.GetObject("exit-off", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap exit_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("exit-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap jingaoicons
		{
			get
			{
				object @object = ResourceManager.GetObject("jingaoicons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap login_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("login-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap login_link
		{
			get
			{
				object @object = ResourceManager.GetObject("login-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap login_off
		{
			get
			{
				object @object = ResourceManager.GetObject("login-off", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap login_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("login-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap logo
		{
			get
			{
				object @object = ResourceManager.GetObject("logo", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap logo_new
		{
			get
			{
				object @object = ResourceManager.GetObject("logo-new", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("min-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min_link
		{
			get
			{
				object @object = ResourceManager.GetObject("min-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("min-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min1_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("min1-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min1_link
		{
			get
			{
				object @object = ResourceManager.GetObject("min1-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap min1_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("min1-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap more
		{
			get
			{
				object @object = ResourceManager.GetObject("more", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap my_max
		{
			get
			{
				object @object = ResourceManager.GetObject("my-max", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap my_min
		{
			get
			{
				object @object = ResourceManager.GetObject("my-min", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap my_min1
		{
			get
			{
				object @object = ResourceManager.GetObject("my-min1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap mylist_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("mylist-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap NEW
		{
			get
			{
				object @object = ResourceManager.GetObject("NEW", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap new_update
		{
			get
			{
				object @object = ResourceManager.GetObject("new-update", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap now
		{
			get
			{
				object @object = ResourceManager.GetObject("now", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap progress_bar1
		{
			get
			{
				object @object = ResourceManager.GetObject("progress bar1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap progress_bar2
		{
			get
			{
				object @object = ResourceManager.GetObject("progress bar2", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap reb_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("reb-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap reb_link
		{
			get
			{
				object @object = ResourceManager.GetObject("reb-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap reb_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("reb-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap reb_visited_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("reb-visited-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap rlsee
		{
			get
			{
				object @object = ResourceManager.GetObject("rlsee", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap sr_icons
		{
			get
			{
				object @object = ResourceManager.GetObject("sr-icons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap sr_icons_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("sr-icons-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap sr_now
		{
			get
			{
				object @object = ResourceManager.GetObject("sr-now", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap stop_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("stop-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap stop_link
		{
			get
			{
				object @object = ResourceManager.GetObject("stop-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap stop_off
		{
			get
			{
				object @object = ResourceManager.GetObject("stop-off", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap stop_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("stop-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap title_about
		{
			get
			{
				object @object = ResourceManager.GetObject("title-about", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap title_bg_set
		{
			get
			{
				object @object = ResourceManager.GetObject("title-bg-set", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap title_cad_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("title-cad-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap title_up_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("title-up-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap title_vjia_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("title-vjia-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tixingicons
		{
			get
			{
				object @object = ResourceManager.GetObject("tixingicons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg_cuowu
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg-cuowu", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg_jingao
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg-jingao", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg_l
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg-l", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg_update
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg-update", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_bg_zhenqic
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-bg-zhenqic", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap tltle_tx_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("tltle-tx-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap uninstall
		{
			get
			{
				object @object = ResourceManager.GetObject("uninstall", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap up_icons
		{
			get
			{
				object @object = ResourceManager.GetObject("up-icons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap update_bg_292_356
		{
			get
			{
				object @object = ResourceManager.GetObject("update-bg 292 356", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap update_hover
		{
			get
			{
				object @object = ResourceManager.GetObject("update-hover", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap update_link
		{
			get
			{
				object @object = ResourceManager.GetObject("update-link", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap update_off
		{
			get
			{
				object @object = ResourceManager.GetObject("update-off", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap update_visited
		{
			get
			{
				object @object = ResourceManager.GetObject("update-visited", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap updateimg1
		{
			get
			{
				object @object = ResourceManager.GetObject("updateimg1", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap updateimg2
		{
			get
			{
				object @object = ResourceManager.GetObject("updateimg2", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap whi_bg
		{
			get
			{
				object @object = ResourceManager.GetObject("whi-bg", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap zhenqicons
		{
			get
			{
				object @object = ResourceManager.GetObject("zhenqicons", resourceCulture);
				return (Bitmap)@object;
			}
		}
		internal static Bitmap 运行图标new
		{
			get
			{
				object @object = ResourceManager.GetObject("运行图标new", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal Resources()
		{
		}
	}
}
