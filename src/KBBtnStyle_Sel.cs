/*
 * Holds the display state of one keyboard button as plain auto-properties with no logic: image
 * paths, title and name, pressed and enable flags, favourite and delete visibility strings, and a
 * WPF Brush for the frame.
 */
using System.Windows.Media;
namespace Mirivik
{
	public class KBBtnStyle_Sel
	{
		public string web_name
		{
			get;

			set;
		}
		public string KB_IMG
		{
			get;

			set;
		}
		public string KB_Title
		{
			get;

			set;
		}
		public string KB_Name
		{
			get;

			set;
		}
		/// <summary>
		/// Pressed state is kept as an int rather than a bool, and no range is enforced here.
		/// </summary>
		public int Pressed_flag
		{
			get;

			set;
		}
		public string tag0//用来存储按下的值
		{
			get;

			set;
		}

		public string enable_flag//用来判断某个按钮是否使能
		{
			get;

			set;
		}
        public string FAV_IMG//收藏图片路径
        {
            get;

            set;
        }
        public string DEL_IMG//删除图片路径
	    {
	        get;

	        set;
	    }
        public string FAV_VIS//收藏可见性
	    {
	        get;

	        set;
	    }
        public string DEL_VIS//删除可见性
        {
            get;

            set;
        }
        public Brush KB_poly//框颜色
        {
            get;

            set;
        }
    }
}
