#pragma warning disable
#if UNITY_EDITOR || UNITY_2017_1_OR_NEWER
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        [Preserve]
        public static void AbilityComponentInspector_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AbilityComponentInspector_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AbilityComponentInspector_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AbilityComponentValuesUI_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AbilityComponentValuesUI_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AbilityComponentValuesUI_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AppSettings_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AppSettings_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AppSettings_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AutoSaveGOState_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AutoSaveGOState_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void AutoSaveGOState_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BaseComponentInspector_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BaseComponentInspector_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BaseComponentInspector_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BoxCollider2DFitter_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BoxCollider2DFitter_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void BoxCollider2DFitter_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentBuilder_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentBuilder_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentBuilder_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentData_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentData_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentData_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentPanelController_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentPanelController_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ComponentPanelController_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void CreateMapTileFolder_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void CreateMapTileFolder_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void CreateMapTileFolder_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void WindowChildComponentBase_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void WindowChildComponentBase_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void WindowChildComponentBase_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ExpandWindow_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ExpandWindow_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ExpandWindow_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FocusedWindowDetector_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FocusedWindowDetector_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FocusedWindowDetector_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FollowMouse_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FollowMouse_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void FollowMouse_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GlobalInputReceiver_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GlobalInputReceiver_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GlobalInputReceiver_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GraphicOptionController_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GraphicOptionController_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GraphicOptionController_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridFormatterOverride_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridFormatterOverride_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridFormatterOverride_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridStrings_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridStrings_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void GridStrings_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void Hotkeys_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void Hotkeys_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void Hotkeys_op_Inequality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 != y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ImageFillCalculator_op_Implicit()
        {
            UnityEngine.Object o = null;
            var unused1 = (bool)o;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            ((InvokerBase)invoker2).Invoke(null, o);
            ((InvokerBase)invoker2).Invoke(null);
        }
        [Preserve]
        public static void ImageFillCalculator_op_Equality()
        {
            UnityEngine.Object x0 = null;
            UnityEngine.Object y0 = null;
            var unused1 = x0 == y0;

            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            ((InvokerBase)invoker2).Invoke(null, x0, y0);
            ((InvokerBase)invoker2).Invoke(null);
        }

    }
}
#endif
