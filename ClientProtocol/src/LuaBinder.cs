/// <summary>
/// Maps a type name to the one wrap class whose Register call receives the given state pointer, and
/// makes each name do work at most once per process. Bind appends "Wrap" to the caller's name and
/// switches on the result. Every call and every state pointer shares wrapList, and Bind records
/// each name in it before dispatching. Callers therefore need no ordering among themselves. A name
/// must still be spelled exactly as a case label without its suffix, such as UnityEngine_UI_Button
/// or List_int.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Holds every distinct name passed to Bind, without the "Wrap" suffix, in first-call order.
    /// The list is static and public, so one entry covers all state pointers: after Bind(L1,
    /// "Camera"), a call to Bind(L2, "Camera") returns at once. Removing an entry, or calling
    /// Clear, lets the next Bind for that name call Register again. Each lookup is a linear scan of
    /// this list.
    /// </summary>
    public static System.Collections.Generic.List<string> wrapList = new System.Collections.Generic.List<string>();

    static System.Collections.Generic.Dictionary<string, int> ih=null;

    /// <summary>
    /// Binds one type name for the state L. A null name, which is also the default, does nothing,
    /// so Bind(L) on its own has no effect. L is passed to Register unchanged and is not checked
    /// here. Bind itself calls only the single matching Register, so any other type a script uses
    /// needs its own Bind call.
    /// </summary>
    public static void Bind(System.IntPtr L, string type = null)
    {
        // Null names and names already seen both return before anything is recorded or registered.
        // The Contains check compares whole strings and is case-sensitive, so "camera" and
        // "Camera" are different entries.
        if (type == null || wrapList.Contains(type))
        {
            return;
        }

        // The name is recorded before Register runs. If Register throws, the name stays in the
        // list and later calls skip it. If Register calls Bind with the same name, that inner call
        // returns early. A name that matches no case below is recorded as well, so it is ignored
        // from then on without any error.
        wrapList.Add(type);
        // Only the local copy gains the suffix. The list keeps the bare name, because the entry
        // was added first and strings are immutable. For example, "iTween_EaseType" is stored as
        // it is, and "iTween_EaseTypeWrap" selects the case that calls
        // iTween_EaseTypeWrap.Register.
        type += "Wrap";

        // Each label equals the name of the class whose Register it calls. To add a type, add one
        // case of that shape and have callers pass the label without "Wrap". Labels are distinct,
        // so their order affects only how easily entries are found; they run roughly
        // alphabetically. There is no default branch, so a name with no case falls through
        // silently.
        switch (type)
        {
            // Matching is exact. "AccountType" binds, but "accountType" does not. Neither does
            // "AccountTypeWrap", which becomes "AccountTypeWrapWrap" and is recorded as
            // "AccountTypeWrap" in the list.
            case "AccountTypeWrap":
                AccountTypeWrap.Register(L);
                break;

            case "AnimationBlendModeWrap":
                AnimationBlendModeWrap.Register(L);
                break;

            case "AnimationClipWrap":
                AnimationClipWrap.Register(L);
                break;

            case "AnimationStateWrap":
                AnimationStateWrap.Register(L);
                break;

            case "AnimationSystemWrap":
                AnimationSystemWrap.Register(L);
                break;

            case "AnimationWrap":
                AnimationWrap.Register(L);
                break;

            case "API_AdvertisementWrap":
                API_AdvertisementWrap.Register(L);
                break;

            case "ApplicationWrap":
                ApplicationWrap.Register(L);
                break;

            case "AppWrap":
                AppWrap.Register(L);
                break;

            case "AssetBundleWrap":
                AssetBundleWrap.Register(L);
                break;

            case "AsyncOperationWrap":
                AsyncOperationWrap.Register(L);
                break;

            case "AudioClipWrap":
                AudioClipWrap.Register(L);
                break;

            case "AudioListenerWrap":
                AudioListenerWrap.Register(L);
                break;

            case "AudioPlayerWrap":
                AudioPlayerWrap.Register(L);
                break;

            case "AudioSourceWrap":
                AudioSourceWrap.Register(L);
                break;

            // Classes of one Unity hierarchy, such as Component, Behaviour and MonoBehaviour, each
            // have a separate case. Binding one of them calls only its own Register and none of
            // the others.
            case "BehaviourWrap":
                BehaviourWrap.Register(L);
                break;

            case "BlendWeightsWrap":
                BlendWeightsWrap.Register(L);
                break;

            case "BoxCollider2DWrap":
                BoxCollider2DWrap.Register(L);
                break;

            case "BoxColliderWrap":
                BoxColliderWrap.Register(L);
                break;

            case "CameraClearFlagsWrap":
                CameraClearFlagsWrap.Register(L);
                break;

            case "CameraWrap":
                CameraWrap.Register(L);
                break;

            case "CapsuleColliderWrap":
                CapsuleColliderWrap.Register(L);
                break;

            case "CharacterControllerWrap":
                CharacterControllerWrap.Register(L);
                break;

            case "CircleCollider2DWrap":
                CircleCollider2DWrap.Register(L);
                break;

            case "Collider2DWrap":
                Collider2DWrap.Register(L);
                break;

            case "ColliderWrap":
                ColliderWrap.Register(L);
                break;

            case "CollisionWrap":
                CollisionWrap.Register(L);
                break;

            case "ComponentWrap":
                ComponentWrap.Register(L);
                break;

            // This group's labels carry a long underscore-joined prefix before the class name.
            // Callers must pass the whole prefix exactly as it appears in the label, minus the
            // suffix; otherwise the name is recorded and falls through.
            case "com_pelneno_manager_AlipayResultWrap":
                com_pelneno_manager_AlipayResultWrap.Register(L);
                break;

            case "com_pelneno_manager_BaseLuaWrap":
                com_pelneno_manager_BaseLuaWrap.Register(L);
                break;

            case "com_pelneno_manager_ByteBufferWrap":
                com_pelneno_manager_ByteBufferWrap.Register(L);
                break;

            case "com_pelneno_manager_ConstWrap":
                com_pelneno_manager_ConstWrap.Register(L);
                break;

            case "com_pelneno_manager_LuaHelperWrap":
                com_pelneno_manager_LuaHelperWrap.Register(L);
                break;

            case "com_pelneno_manager_ResourceManagerWrap":
                com_pelneno_manager_ResourceManagerWrap.Register(L);
                break;

            case "com_pelneno_manager_WindowManagerWrap":
                com_pelneno_manager_WindowManagerWrap.Register(L);
                break;

            case "DebuggerWrap":
                DebuggerWrap.Register(L);
                break;

            case "DelegateWrap":
                DelegateWrap.Register(L);
                break;

            // Generic types appear with their type arguments joined by underscores, as in
            // Dictionary_string_object here and List_int and List_Vector3 below. Each closed
            // generic is a separate name, so binding List_int leaves List_Vector3 unbound.
            case "Dictionary_string_objectWrap":
                Dictionary_string_objectWrap.Register(L);
                break;

            // Four card-game groups follow one pattern. Each has seven names under its own prefix:
            // CardColor, CardPatternEnum, CardResult, CardSeq, ClientApi, CommonApi and
            // CommonApi_SortRule. Names under one prefix bind only that prefix's classes, so a
            // client using two games needs both sets bound. Adding a game means seven new cases.
            case "DouDiZhuAgm_CardColorWrap":
                DouDiZhuAgm_CardColorWrap.Register(L);
                break;

            case "DouDiZhuAgm_CardPatternEnumWrap":
                DouDiZhuAgm_CardPatternEnumWrap.Register(L);
                break;

            case "DouDiZhuAgm_CardResultWrap":
                DouDiZhuAgm_CardResultWrap.Register(L);
                break;

            case "DouDiZhuAgm_CardSeqWrap":
                DouDiZhuAgm_CardSeqWrap.Register(L);
                break;

            case "DouDiZhuAgm_ClientApiWrap":
                DouDiZhuAgm_ClientApiWrap.Register(L);
                break;

            case "DouDiZhuAgm_CommonApiWrap":
                DouDiZhuAgm_CommonApiWrap.Register(L);
                break;

            // CommonApi_SortRule is a name of its own. Binding CommonApi does not bind it through
            // this method, and the reverse holds too.
            case "DouDiZhuAgm_CommonApi_SortRuleWrap":
                DouDiZhuAgm_CommonApi_SortRuleWrap.Register(L);
                break;

            // This is the case for the bare name "Enum". It is separate from each specific enum
            // wrap, such as KeyCode or LightType, which need a Bind call of their own.
            case "EnumWrap":
                EnumWrap.Register(L);
                break;

            case "GameObjectWrap":
                GameObjectWrap.Register(L);
                break;

            case "GenderWrap":
                GenderWrap.Register(L);
                break;

            // The GuanDan group mirrors the DouDiZhu group label for label, but the classes are
            // separate, so registering one set never stands in for the other.
            case "GuanDanAgm_CardColorWrap":
                GuanDanAgm_CardColorWrap.Register(L);
                break;

            case "GuanDanAgm_CardPatternEnumWrap":
                GuanDanAgm_CardPatternEnumWrap.Register(L);
                break;

            case "GuanDanAgm_CardResultWrap":
                GuanDanAgm_CardResultWrap.Register(L);
                break;

            case "GuanDanAgm_CardSeqWrap":
                GuanDanAgm_CardSeqWrap.Register(L);
                break;

            case "GuanDanAgm_ClientApiWrap":
                GuanDanAgm_ClientApiWrap.Register(L);
                break;

            case "GuanDanAgm_CommonApiWrap":
                GuanDanAgm_CommonApiWrap.Register(L);
                break;

            case "GuanDanAgm_CommonApi_SortRuleWrap":
                GuanDanAgm_CommonApi_SortRuleWrap.Register(L);
                break;

            // Hashtable and IEnumerator are bound by their bare names with no namespace, so the
            // caller's string must be exactly "Hashtable" or "IEnumerator".
            case "HashtableWrap":
                HashtableWrap.Register(L);
                break;

            case "IEnumeratorWrap":
                IEnumeratorWrap.Register(L);
                break;

            case "InputWrap":
                InputWrap.Register(L);
                break;

            // iTween, iTweenPath and iTween_EaseType start with a lowercase letter, as in the
            // library's class names, and must be passed that way; "ITween" matches nothing and is
            // recorded.
            case "iTweenPathWrap":
                iTweenPathWrap.Register(L);
                break;

            case "iTweenWrap":
                iTweenWrap.Register(L);
                break;

            case "iTween_EaseTypeWrap":
                iTween_EaseTypeWrap.Register(L);
                break;

            case "JumpSdkWrap":
                JumpSdkWrap.Register(L);
                break;

            case "KeyCodeWrap":
                KeyCodeWrap.Register(L);
                break;

            case "LightTypeWrap":
                LightTypeWrap.Register(L);
                break;

            case "LightWrap":
                LightWrap.Register(L);
                break;

            case "List_intWrap":
                List_intWrap.Register(L);
                break;

            case "List_Vector3Wrap":
                List_Vector3Wrap.Register(L);
                break;

            case "LoadingSystemWrap":
                LoadingSystemWrap.Register(L);
                break;

            case "LuaComponentWrap":
                LuaComponentWrap.Register(L);
                break;

            case "LuaEventWrap":
                LuaEventWrap.Register(L);
                break;

            case "LuaOnMessageWrap":
                LuaOnMessageWrap.Register(L);
                break;

            case "MaterialWrap":
                MaterialWrap.Register(L);
                break;

            case "MeshColliderWrap":
                MeshColliderWrap.Register(L);
                break;

            case "MeshRendererWrap":
                MeshRendererWrap.Register(L);
                break;

            case "MonoBehaviourWrap":
                MonoBehaviourWrap.Register(L);
                break;

            case "MotionWrap":
                MotionWrap.Register(L);
                break;

            case "NetSystemWrap":
                NetSystemWrap.Register(L);
                break;

            case "NoticeSystemWrap":
                NoticeSystemWrap.Register(L);
                break;

            // This case takes the bare name "Object" and is separate from System_Object further
            // down. The two strings differ, so each is recorded and registered independently.
            case "ObjectWrap":
                ObjectWrap.Register(L);
                break;

            case "ParticleAnimatorWrap":
                ParticleAnimatorWrap.Register(L);
                break;

            case "ParticleEmitterWrap":
                ParticleEmitterWrap.Register(L);
                break;

            case "ParticleRendererWrap":
                ParticleRendererWrap.Register(L);
                break;

            case "ParticleSystemWrap":
                ParticleSystemWrap.Register(L);
                break;

            case "Physics2DWrap":
                Physics2DWrap.Register(L);
                break;

            case "PhysicsWrap":
                PhysicsWrap.Register(L);
                break;

            case "PlayerPrefsWrap":
                PlayerPrefsWrap.Register(L);
                break;

            case "PlayModeWrap":
                PlayModeWrap.Register(L);
                break;

            case "PopupMessageWrap":
                PopupMessageWrap.Register(L);
                break;

            case "QualitySettingsWrap":
                QualitySettingsWrap.Register(L);
                break;

            case "QueueModeWrap":
                QueueModeWrap.Register(L);
                break;

            // Ray and Ray2D, like RaycastHit and RaycastHit2D, are separate names. Contains does
            // not match prefixes, so binding RaycastHit leaves RaycastHit2D unbound.
            case "Ray2DWrap":
                Ray2DWrap.Register(L);
                break;

            case "RaycastHit2DWrap":
                RaycastHit2DWrap.Register(L);
                break;

            case "RaycastHitWrap":
                RaycastHitWrap.Register(L);
                break;

            case "RayWrap":
                RayWrap.Register(L);
                break;

            case "RectTransformWrap":
                RectTransformWrap.Register(L);
                break;

            case "RemoteConfigWrap":
                RemoteConfigWrap.Register(L);
                break;

            case "RendererWrap":
                RendererWrap.Register(L);
                break;

            case "RenderSettingsWrap":
                RenderSettingsWrap.Register(L);
                break;

            case "RenderTextureWrap":
                RenderTextureWrap.Register(L);
                break;

            case "RuntimePlatformWrap":
                RuntimePlatformWrap.Register(L);
                break;

            case "ScreenWrap":
                ScreenWrap.Register(L);
                break;

            case "SkinnedMeshRendererWrap":
                SkinnedMeshRendererWrap.Register(L);
                break;

            case "SleepTimeoutWrap":
                SleepTimeoutWrap.Register(L);
                break;

            case "SocialMgrWrap":
                SocialMgrWrap.Register(L);
                break;

            case "SpaceWrap":
                SpaceWrap.Register(L);
                break;

            case "SphereColliderWrap":
                SphereColliderWrap.Register(L);
                break;

            case "SpriteRendererWrap":
                SpriteRendererWrap.Register(L);
                break;

            // The label is the lowercase "stringWrap", so only "string" binds it; "String" is
            // recorded and ignored.
            case "stringWrap":
                stringWrap.Register(L);
                break;

            case "SwitchButtonWrap":
                SwitchButtonWrap.Register(L);
                break;

            case "SystemInfoWrap":
                SystemInfoWrap.Register(L);
                break;

            case "System_ObjectWrap":
                System_ObjectWrap.Register(L);
                break;

            // The five TalkingData names, TalkingDataGA and the four TDGA ones, are independent
            // entries. Binding TalkingDataGA does not bind TDGAAccount, TDGAItem, TDGAMission or
            // TDGAVirtualCurrency.
            case "TalkingDataGAWrap":
                TalkingDataGAWrap.Register(L);
                break;

            case "TDGAAccountWrap":
                TDGAAccountWrap.Register(L);
                break;

            case "TDGAItemWrap":
                TDGAItemWrap.Register(L);
                break;

            case "TDGAMissionWrap":
                TDGAMissionWrap.Register(L);
                break;

            case "TDGAVirtualCurrencyWrap":
                TDGAVirtualCurrencyWrap.Register(L);
                break;

            case "TextureWrap":
                TextureWrap.Register(L);
                break;

            case "TimeWrap":
                TimeWrap.Register(L);
                break;

            case "TouchPhaseWrap":
                TouchPhaseWrap.Register(L);
                break;

            case "TrackedReferenceWrap":
                TrackedReferenceWrap.Register(L);
                break;

            case "TransformWrap":
                TransformWrap.Register(L);
                break;

            case "TxtManagerWrap":
                TxtManagerWrap.Register(L);
                break;

            case "TypeWrap":
                TypeWrap.Register(L);
                break;

            // UnityEngine_Advertisements_Advertisement is a different name from API_Advertisement
            // near the top, so each needs its own Bind call.
            case "UnityEngine_Advertisements_AdvertisementWrap":
                UnityEngine_Advertisements_AdvertisementWrap.Register(L);
                break;

            // The UnityEngine_EventSystems names keep the namespace in the label. The nested
            // PointerEventData_InputButton is therefore reached as
            // "UnityEngine_EventSystems_PointerEventData_InputButton".
            case "UnityEngine_EventSystems_AxisEventDataWrap":
                UnityEngine_EventSystems_AxisEventDataWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_BaseEventDataWrap":
                UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_BaseRaycasterWrap":
                UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_EventSystemWrap":
                UnityEngine_EventSystems_EventSystemWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_EventTriggerTypeWrap":
                UnityEngine_EventSystems_EventTriggerTypeWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_EventTriggerWrap":
                UnityEngine_EventSystems_EventTriggerWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_ExecuteEventsWrap":
                UnityEngine_EventSystems_ExecuteEventsWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_PointerEventDataWrap":
                UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_PointerEventData_InputButtonWrap":
                UnityEngine_EventSystems_PointerEventData_InputButtonWrap.Register(L);
                break;

            case "UnityEngine_EventSystems_UIBehaviourWrap":
                UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
                break;

            // The UnityEngine_UI labels are the longest here. A caller that shortens the prefix,
            // for instance by passing "UI_Button", reaches no case and records that string.
            case "UnityEngine_UI_AnimationTriggersWrap":
                UnityEngine_UI_AnimationTriggersWrap.Register(L);
                break;

            case "UnityEngine_UI_AspectRatioFitterWrap":
                UnityEngine_UI_AspectRatioFitterWrap.Register(L);
                break;

            case "UnityEngine_UI_BaseVertexEffectWrap":
                UnityEngine_UI_BaseVertexEffectWrap.Register(L);
                break;

            case "UnityEngine_UI_ButtonWrap":
                UnityEngine_UI_ButtonWrap.Register(L);
                break;

            case "UnityEngine_UI_CanvasScalerWrap":
                UnityEngine_UI_CanvasScalerWrap.Register(L);
                break;

            case "UnityEngine_UI_CanvasUpdateRegistryWrap":
                UnityEngine_UI_CanvasUpdateRegistryWrap.Register(L);
                break;

            case "UnityEngine_UI_ContentSizeFitterWrap":
                UnityEngine_UI_ContentSizeFitterWrap.Register(L);
                break;

            case "UnityEngine_UI_FontDataWrap":
                UnityEngine_UI_FontDataWrap.Register(L);
                break;

            case "UnityEngine_UI_FontUpdateTrackerWrap":
                UnityEngine_UI_FontUpdateTrackerWrap.Register(L);
                break;

            case "UnityEngine_UI_GraphicRaycasterWrap":
                UnityEngine_UI_GraphicRaycasterWrap.Register(L);
                break;

            case "UnityEngine_UI_GraphicRegistryWrap":
                UnityEngine_UI_GraphicRegistryWrap.Register(L);
                break;

            case "UnityEngine_UI_GraphicWrap":
                UnityEngine_UI_GraphicWrap.Register(L);
                break;

            case "UnityEngine_UI_GridLayoutGroupWrap":
                UnityEngine_UI_GridLayoutGroupWrap.Register(L);
                break;

            case "UnityEngine_UI_HorizontalLayoutGroupWrap":
                UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
                break;

            case "UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap":
                UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
                break;

            case "UnityEngine_UI_ImageWrap":
                UnityEngine_UI_ImageWrap.Register(L);
                break;

            case "UnityEngine_UI_InputFieldWrap":
                UnityEngine_UI_InputFieldWrap.Register(L);
                break;

            // InputField_ContentType follows the nested-type pattern, so it binds separately from
            // InputField, and binding InputField leaves it unregistered.
            case "UnityEngine_UI_InputField_ContentTypeWrap":
                UnityEngine_UI_InputField_ContentTypeWrap.Register(L);
                break;

            case "UnityEngine_UI_LayoutElementWrap":
                UnityEngine_UI_LayoutElementWrap.Register(L);
                break;

            case "UnityEngine_UI_LayoutGroupWrap":
                UnityEngine_UI_LayoutGroupWrap.Register(L);
                break;

            case "UnityEngine_UI_MaskableGraphicWrap":
                UnityEngine_UI_MaskableGraphicWrap.Register(L);
                break;

            case "UnityEngine_UI_MaskWrap":
                UnityEngine_UI_MaskWrap.Register(L);
                break;

            case "UnityEngine_UI_OutlineWrap":
                UnityEngine_UI_OutlineWrap.Register(L);
                break;

            case "UnityEngine_UI_PositionAsUV1Wrap":
                UnityEngine_UI_PositionAsUV1Wrap.Register(L);
                break;

            case "UnityEngine_UI_RawImageWrap":
                UnityEngine_UI_RawImageWrap.Register(L);
                break;

            case "UnityEngine_UI_ScrollbarWrap":
                UnityEngine_UI_ScrollbarWrap.Register(L);
                break;

            case "UnityEngine_UI_ScrollRectWrap":
                UnityEngine_UI_ScrollRectWrap.Register(L);
                break;

            case "UnityEngine_UI_SelectableWrap":
                UnityEngine_UI_SelectableWrap.Register(L);
                break;

            case "UnityEngine_UI_ShadowWrap":
                UnityEngine_UI_ShadowWrap.Register(L);
                break;

            case "UnityEngine_UI_SliderWrap":
                UnityEngine_UI_SliderWrap.Register(L);
                break;

            case "UnityEngine_UI_SpriteStateWrap":
                UnityEngine_UI_SpriteStateWrap.Register(L);
                break;

            case "UnityEngine_UI_StencilMaterialWrap":
                UnityEngine_UI_StencilMaterialWrap.Register(L);
                break;

            case "UnityEngine_UI_TextWrap":
                UnityEngine_UI_TextWrap.Register(L);
                break;

            case "UnityEngine_UI_ToggleGroupWrap":
                UnityEngine_UI_ToggleGroupWrap.Register(L);
                break;

            case "UnityEngine_UI_ToggleWrap":
                UnityEngine_UI_ToggleWrap.Register(L);
                break;

            case "UnityEngine_UI_VerticalLayoutGroupWrap":
                UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
                break;

            case "UpdateManagerWrap":
                UpdateManagerWrap.Register(L);
                break;

            case "UtilWrap":
                UtilWrap.Register(L);
                break;

            // ver_Versioner keeps its lowercase prefix, so callers pass "ver_Versioner" exactly;
            // "Versioner" alone matches no case.
            case "ver_VersionerWrap":
                ver_VersionerWrap.Register(L);
                break;

            // The two WaKeng groups begin alike but are distinct strings. "WaKengAgm_CardSeq" and
            // "WaKengBaoJiAgm_CardSeq" select different classes, and Contains compares whole
            // strings, so neither entry masks the other.
            case "WaKengAgm_CardColorWrap":
                WaKengAgm_CardColorWrap.Register(L);
                break;

            case "WaKengAgm_CardPatternEnumWrap":
                WaKengAgm_CardPatternEnumWrap.Register(L);
                break;

            case "WaKengAgm_CardResultWrap":
                WaKengAgm_CardResultWrap.Register(L);
                break;

            case "WaKengAgm_CardSeqWrap":
                WaKengAgm_CardSeqWrap.Register(L);
                break;

            case "WaKengAgm_ClientApiWrap":
                WaKengAgm_ClientApiWrap.Register(L);
                break;

            case "WaKengAgm_CommonApiWrap":
                WaKengAgm_CommonApiWrap.Register(L);
                break;

            case "WaKengAgm_CommonApi_SortRuleWrap":
                WaKengAgm_CommonApi_SortRuleWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_CardColorWrap":
                WaKengBaoJiAgm_CardColorWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_CardPatternEnumWrap":
                WaKengBaoJiAgm_CardPatternEnumWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_CardResultWrap":
                WaKengBaoJiAgm_CardResultWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_CardSeqWrap":
                WaKengBaoJiAgm_CardSeqWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_ClientApiWrap":
                WaKengBaoJiAgm_ClientApiWrap.Register(L);
                break;

            case "WaKengBaoJiAgm_CommonApiWrap":
                WaKengBaoJiAgm_CommonApiWrap.Register(L);
                break;

            // After the last case, control leaves the switch. A name matching nothing returns here
            // having changed only wrapList.
            case "WaKengBaoJiAgm_CommonApi_SortRuleWrap":
                WaKengBaoJiAgm_CommonApi_SortRuleWrap.Register(L);
                break;
        }
    }
}
