/*
 * A grip element that takes its theme and state handling from PropertyGridSizeGripElement rather
 * than from its own type. It stretches only vertically and passes mouse input to its parent.
 */
using ComponentPro.Windows.UI;
using System.Drawing;

namespace ComponentPro.Windows.UI {
	/// <summary>
	/// Represents a size grip element themed like the property grid size grip.
	/// </summary>
	internal class ViewerSizeGripElement:LightVisualElement {

        protected override void InitializeFields()
		{
			base.InitializeFields();
            
            StretchHorizontally = false;
            StretchVertically = true;
			NotifyParentOnMouseInput = true;
			MinSize = new Size(10, 4);
			MaxSize = new Size(0, 3);
			AngleTransform = 270;
			DrawFill = true;
			DrawBorder = true;
		}

		/// <summary>
		/// Runs once before the class is first used. It registers a state manager factory for
		/// PropertyGridSizeGripElement, the type that ThemeEffectiveType reports.
		/// </summary>
		static ViewerSizeGripElement() {
			ComponentPro.Windows.ItemStateManagerFactoryRegistry.AddStateManagerFactory(new ComponentPro.Windows.Styles.ItemStateManagerFactory(), typeof(PropertyGridSizeGripElement));
		}

		protected override System.Type ThemeEffectiveType {
			get { return typeof(PropertyGridSizeGripElement); }
		}
	}
}
