// binding use delegate
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    #region Static Event
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1, param2) =>
            {
                return (char)0;
            };
        }
        else if (flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }


    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
    }


    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        ToLua.Push(L, o);
    }

    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
    }


    private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<System.Boolean, System.String> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func, self);
            System.Action<System.Boolean, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_bool_string_Event target = new System_Action_bool_string_Event(func);
            System.Action<System.Boolean, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.String>), L, pos);
    }


    private void Push_System_Action_bool_string(IntPtr L, System.Action<System.Boolean, System.String> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func, self);
            System.Action<UnityEngine.Texture2D> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
            System.Action<UnityEngine.Texture2D> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
    }


    private void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.Texture2D, System.String> System_Action_UnityEngine_Texture2D_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_Texture2D_string_Event target = new System_Action_UnityEngine_Texture2D_string_Event(func, self);
            System.Action<UnityEngine.Texture2D, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_Texture2D_string_Event target = new System_Action_UnityEngine_Texture2D_string_Event(func);
            System.Action<UnityEngine.Texture2D, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_Texture2D_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D, System.String>), L, pos);
    }


    private void Push_System_Action_UnityEngine_Texture2D_string(IntPtr L, System.Action<UnityEngine.Texture2D, System.String> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    }


    private void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func, self);
            System.Action<UnityEngine.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func);
            System.Action<UnityEngine.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
    }


    private void Push_System_Action_UnityEngine_Object(IntPtr L, System.Action<UnityEngine.Object> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<System.Int32, System.String> System_Action_int_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_int_string_Event target = new System_Action_int_string_Event(func, self);
            System.Action<System.Int32, System.String> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_int_string_Event target = new System_Action_int_string_Event(func);
            System.Action<System.Int32, System.String> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_int_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.String>), L, pos);
    }


    private void Push_System_Action_int_string(IntPtr L, System.Action<System.Int32, System.String> o)
    {
        ToLua.Push(L, o);
    }

    public Game.Callback_NetMessage_Handle Game_Callback_NetMessage_Handle(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            Game_Callback_NetMessage_Handle_Event target = new Game_Callback_NetMessage_Handle_Event(func, self);
            Game.Callback_NetMessage_Handle result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            Game_Callback_NetMessage_Handle_Event target = new Game_Callback_NetMessage_Handle_Event(func);
            Game.Callback_NetMessage_Handle result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_Game_Callback_NetMessage_Handle(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.Callback_NetMessage_Handle), L, pos);
    }


    private void Push_Game_Callback_NetMessage_Handle(IntPtr L, Game.Callback_NetMessage_Handle o)
    {
        ToLua.Push(L, o);
    }

    public Game.RollingWindow.RefreshChildContentDelegate Game_RollingWindow_RefreshChildContentDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            Game_RollingWindow_RefreshChildContentDelegate_Event target = new Game_RollingWindow_RefreshChildContentDelegate_Event(func, self);
            Game.RollingWindow.RefreshChildContentDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            Game_RollingWindow_RefreshChildContentDelegate_Event target = new Game_RollingWindow_RefreshChildContentDelegate_Event(func);
            Game.RollingWindow.RefreshChildContentDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_Game_RollingWindow_RefreshChildContentDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.RefreshChildContentDelegate), L, pos);
    }


    private void Push_Game_RollingWindow_RefreshChildContentDelegate(IntPtr L, Game.RollingWindow.RefreshChildContentDelegate o)
    {
        ToLua.Push(L, o);
    }

    public Game.RollingWindow.RollFocusDelegate Game_RollingWindow_RollFocusDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1, param2) =>
            {

            };
        }
        else if (flag)
        {
            Game_RollingWindow_RollFocusDelegate_Event target = new Game_RollingWindow_RollFocusDelegate_Event(func, self);
            Game.RollingWindow.RollFocusDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            Game_RollingWindow_RollFocusDelegate_Event target = new Game_RollingWindow_RollFocusDelegate_Event(func);
            Game.RollingWindow.RollFocusDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_Game_RollingWindow_RollFocusDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.RollFocusDelegate), L, pos);
    }


    private void Push_Game_RollingWindow_RollFocusDelegate(IntPtr L, Game.RollingWindow.RollFocusDelegate o)
    {
        ToLua.Push(L, o);
    }

    public Game.RollingWindow.FinishAutoMove Game_RollingWindow_FinishAutoMove(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            Game_RollingWindow_FinishAutoMove_Event target = new Game_RollingWindow_FinishAutoMove_Event(func, self);
            Game.RollingWindow.FinishAutoMove result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            Game_RollingWindow_FinishAutoMove_Event target = new Game_RollingWindow_FinishAutoMove_Event(func);
            Game.RollingWindow.FinishAutoMove result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_Game_RollingWindow_FinishAutoMove(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.RollingWindow.FinishAutoMove), L, pos);
    }


    private void Push_Game_RollingWindow_FinishAutoMove(IntPtr L, Game.RollingWindow.FinishAutoMove o)
    {
        ToLua.Push(L, o);
    }

    public Game.PagesView.FinishTurnPage Game_PagesView_FinishTurnPage(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            Game_PagesView_FinishTurnPage_Event target = new Game_PagesView_FinishTurnPage_Event(func, self);
            Game.PagesView.FinishTurnPage result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            Game_PagesView_FinishTurnPage_Event target = new Game_PagesView_FinishTurnPage_Event(func);
            Game.PagesView.FinishTurnPage result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_Game_PagesView_FinishTurnPage(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Game.PagesView.FinishTurnPage), L, pos);
    }


    private void Push_Game_PagesView_FinishTurnPage(IntPtr L, Game.PagesView.FinishTurnPage o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<Game.UICanvas> System_Action_Game_UICanvas(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_Game_UICanvas_Event target = new System_Action_Game_UICanvas_Event(func, self);
            System.Action<Game.UICanvas> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_Game_UICanvas_Event target = new System_Action_Game_UICanvas_Event(func);
            System.Action<Game.UICanvas> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_Game_UICanvas(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Game.UICanvas>), L, pos);
    }


    private void Push_System_Action_Game_UICanvas(IntPtr L, System.Action<Game.UICanvas> o)
    {
        ToLua.Push(L, o);
    }

    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () =>
            {

            };
        }
        else if (flag)
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }


    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> System_Action_UnityEngine_EventSystems_PointerEventData_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_EventSystems_PointerEventData_object_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(func, self);
            System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_EventSystems_PointerEventData_object_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_object_Event(func);
            System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_EventSystems_PointerEventData_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.PointerEventData, System.Object>), L, pos);
    }


    private void Push_System_Action_UnityEngine_EventSystems_PointerEventData_object(IntPtr L, System.Action<UnityEngine.EventSystems.PointerEventData, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    public DynamicInfinityItem.OnSelect DynamicInfinityItem_OnSelect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            DynamicInfinityItem_OnSelect_Event target = new DynamicInfinityItem_OnSelect_Event(func, self);
            DynamicInfinityItem.OnSelect result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            DynamicInfinityItem_OnSelect_Event target = new DynamicInfinityItem_OnSelect_Event(func);
            DynamicInfinityItem.OnSelect result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DynamicInfinityItem_OnSelect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DynamicInfinityItem.OnSelect), L, pos);
    }


    private void Push_DynamicInfinityItem_OnSelect(IntPtr L, DynamicInfinityItem.OnSelect o)
    {
        ToLua.Push(L, o);
    }

    public DynamicInfinityItem.OnUpdateData DynamicInfinityItem_OnUpdateData(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            DynamicInfinityItem_OnUpdateData_Event target = new DynamicInfinityItem_OnUpdateData_Event(func, self);
            DynamicInfinityItem.OnUpdateData result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            DynamicInfinityItem_OnUpdateData_Event target = new DynamicInfinityItem_OnUpdateData_Event(func);
            DynamicInfinityItem.OnUpdateData result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DynamicInfinityItem_OnUpdateData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DynamicInfinityItem.OnUpdateData), L, pos);
    }


    private void Push_DynamicInfinityItem_OnUpdateData(IntPtr L, DynamicInfinityItem.OnUpdateData o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.GameObject, System.Object> System_Action_UnityEngine_GameObject_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0, param1) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func, self);
            System.Action<UnityEngine.GameObject, System.Object> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_GameObject_object_Event target = new System_Action_UnityEngine_GameObject_object_Event(func);
            System.Action<UnityEngine.GameObject, System.Object> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_GameObject_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, System.Object>), L, pos);
    }


    private void Push_System_Action_UnityEngine_GameObject_object(IntPtr L, System.Action<UnityEngine.GameObject, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    public System.Action<UnityEngine.UI.VertexHelper> System_Action_UnityEngine_UI_VertexHelper(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (param0) =>
            {

            };
        }
        else if (flag)
        {
            System_Action_UnityEngine_UI_VertexHelper_Event target = new System_Action_UnityEngine_UI_VertexHelper_Event(func, self);
            System.Action<UnityEngine.UI.VertexHelper> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_UI_VertexHelper_Event target = new System_Action_UnityEngine_UI_VertexHelper_Event(func);
            System.Action<UnityEngine.UI.VertexHelper> result = target.Call;
            target.method = result.Method;
            return result;
        }
    }






    #endregion
}
