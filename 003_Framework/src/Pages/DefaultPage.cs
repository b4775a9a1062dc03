/*
 * A ContentPage base that exposes a bottom bar view and public lists of child pages and bottom-bar
 * models for callers to fill. Its constructor runs InitDefault, which creates a Grid with zero row
 * spacing.
 */
using System.Collections.Generic;
using Framework.Control;
using Framework.Controls;
using Framework.Controls.DefaultUI;
using Xamarin.Forms;

namespace Framework.Pages
{
    public class DefaultPage : ContentPage
    {
        #region Main View
		public DefaultBottomBarView bottomBarView;
		#endregion
        public List<ContentPage> listPage = new List<ContentPage>();

        public List<DefaultBottomBarModel> listBottomImg = new List<DefaultBottomBarModel>();


		public DefaultPage()
		{
			InitDefault();
		}


		void InitDefault()
		{
            var rootGrid = new Grid() { RowSpacing = 0, };
		}


    }
}
