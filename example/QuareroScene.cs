/*
 * Builds the overlay's whole UI hierarchy in code and returns it as an object whose public fields
 * reach every built piece. Load clears the host and the assembly's static state, sets the screen
 * and focused window, then hands Build to the host. Build makes the prefabs first, then the
 * manager, canvas, menu, popup, window and map objects, and fills their fields through
 * SceneBuilder, using reflection for the private ones. Later steps read objects made by earlier
 * ones: prefabs feed the builders, MenuButton gets the menu, and AppSettings gets the graphics
 * controller, so the call order in Build matters.
 */
using System.Reflection;
using QuareroHost;
using TMPro;
using UnityEditor.Events;
using UnityEngine;
using UnityEngine.UI;
using static SceneBuilder;

/// <summary>
/// The overlay's scene the way the scene file and its prefabs hold it: one object of each script
/// that has a job, with its widgets, prefabs, serialized fields and persistent listeners. Load
/// builds it through the host and activates it; the tests build theirs the same way.
/// </summary>
public class QuareroScene
{
    /// <summary>
    /// Used for the canvas, the backdrop collider and the screen buffer, which holds 1920 × 1080 =
    /// 2,073,600 pixels; the canvas sits at (960, 540), half of each.
    /// </summary>
    public const int ScreenWidth = 1920, ScreenHeight = 1080;
    /// <summary>
    /// Passed as the focused window's title, with window handle 1.
    /// </summary>
    public const string GameTitle = "Diablo IV";

    /// <summary>
    /// Filled by Build, so every field stays null until the host has run it; tests read these
    /// fields instead of searching the hierarchy.
    /// </summary>
    public GameObject Managers, Canvas, RUIParent, MainMenu, HotkeyPopup, EditModeBorder;
    public Hotkeys Hotkeys;
    public ES3AutoSaveMgr SaveManager;
    public ComponentData ComponentData;
    public FocusedWindowDetector FocusDetector;
    public GlobalInputReceiver InputReceiver;
    public ProcessMonitor ProcessMonitor;
    public MainUIController MainUI;
    public AppSettings AppSettings;
    public RMImage Image;
    public GridFormatterOverride Grid;
    public MainMenuButton MenuButton;
    public UpdateHotkeyMenu HotkeyMenu;
    public RMMenu Menu;
    public GameObject HomePanel, ComponentsPanel, OptionsPanel, DevlogPanel, SupportPanel, CreatorsPanel;
    public ComponentPanelController ComponentPanel;
    public ComponentBuilder AbilityBuilder, FormatterBuilder;
    public AbilityComponentValuesUI AbilityRow;
    public PanelController Options;
    public GraphicOptionController Graphics;
    public ProfileController Profiles;
    public Window Window;
    public MapOverlay Map;
    public MapBuilder MapBuilder;
    public CreateMapTileFolder TileFolders;
    public MyTestScript FocusText;
    public ReceiverScript Receiver;
    public KeyboardInputReceiver Sender;
    public GameObject AbilityInspectorPrefab, ReplicatorInspectorPrefab, FormatterInspectorPrefab, ReplicatorPrefab, GridPrefab, RowPrefab, TilePrefab;

    /// <summary>
    /// Stops what ran before, points the player's folders at dataPath and persistentDataPath when
    /// given, puts the game's window in focus on a black screen, then builds and activates the scene.
    /// </summary>
    public static QuareroScene Load(string dataPath = null, string persistentDataPath = null)
    {
        // Reset comes first so nothing from the previous run survives into the paths, statics or
        // screen set below.
        Host.Reset();
        // Only persistentDataPath is checked; dataPath is passed on as it is, null included.
        if (persistentDataPath != null) Host.SetPaths(dataPath, persistentDataPath);
        // Runs before any of the new scene's components exist, so static values they set while
        // being built or activated are not wiped afterwards.
        ReloadScripts();
        // A freshly allocated array is all zeros, one entry per pixel.
        Host.SetScreen(ScreenWidth, ScreenHeight, new uint[ScreenWidth * ScreenHeight]);
        Host.FocusWindow(1, GameTitle);
        var scene = new QuareroScene();
        // The scene object is returned so callers can reach the fields that Build fills.
        Host.Load(scene.Build);
        return scene;
    }

    /// <summary>
    /// As entering play mode reloads the scripts: their static events are emptied and their static
    /// fields start over from their initializers. Singletons are left for Awake and Start to set
    /// again, so a finalizer of the last scene's data still finds them.
    /// </summary>
    static void ReloadScripts()
    {
        // Covers every type in the assembly that declares MainUIController, not just the types
        // this scene adds.
        foreach (System.Type type in typeof(MainUIController).Assembly.GetTypes())
        {
            // An open generic type's static fields can't be read or written by reflection, and its
            // type initializer can't be invoked, so such types are skipped.
            if (type.ContainsGenericParameters) continue;
            // Only delegate-typed statics are nulled, which empties event backing fields. Any
            // other static, such as UpdateHotkeyMenu.Instance, keeps its value unless the
            // initializer below assigns it.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (typeof(System.Delegate).IsAssignableFrom(field.FieldType)) field.SetValue(null, null);
            // TypeInitializer is the static constructor that holds the field initializers, and it
            // is null for types without one. For example, Window.CENTER_ANCHOR_POINT is recreated,
            // while Instance fields with no initializer are left as they were.
            type.TypeInitializer?.Invoke(null, null);
        }
    }

    /// <summary>
    /// The order matters. Prefabs come before everything that references them, MenuButton comes
    /// before BuildMenu writes its MainMenu field, and BuildMenu makes Graphics before AppSettings
    /// reads it.
    /// </summary>
    void Build()
    {
        // MainUI reads GridPrefab and ReplicatorPrefab, the component builders read both inspector
        // prefabs, and MapBuilder reads RowPrefab.
        BuildPrefabs();

        // All six manager components share one root object.
        Managers = new GameObject("Managers");
        SaveManager = Managers.Add<ES3AutoSaveMgr>();
        Hotkeys = Managers.Add<Hotkeys>();
        ComponentData = Managers.Add<ComponentData>();
        FocusDetector = Managers.Add<FocusedWindowDetector>();
        InputReceiver = Managers.Add<GlobalInputReceiver>();
        ProcessMonitor = Managers.Add<ProcessMonitor>();

        // Canvas is a child of the controller object, and MainUIController is added to the
        // controller only at the end, once everything it references exists.
        var controller = new GameObject("MainUIController", typeof(RectTransform));
        Canvas = UI("Canvas", controller.transform, ScreenWidth, ScreenHeight, ScreenWidth / 2, ScreenHeight / 2);
        Canvas.Add<Canvas>();
        Canvas.Add<CanvasScaler>();
        // A full-screen border image, disabled at first and handed to MainUI through its private
        // editModeImage field.
        EditModeBorder = UI("EditModeBorder", Canvas.transform, ScreenWidth, ScreenHeight);
        var border = EditModeBorder.Add<Image>();
        border.enabled = false;
        // The backdrop collider covers the full 1920 × 1080 screen and starts disabled; MainUI
        // receives it as backdropCollider.
        var backdrop = UI("Backdrop", Canvas.transform, ScreenWidth, ScreenHeight).Add<BoxCollider2D>();
        backdrop.size = new Vector2(ScreenWidth, ScreenHeight);
        backdrop.enabled = false;

        RUIParent = UI("RUIParent", Canvas.transform, ScreenWidth, ScreenHeight);
        // The scene's image and grid sit side by side under RUIParent, at x = -300 and x = 300,
        // both at y = 200.
        Image = OverlayImage("RMImage", RUIParent.transform, RUIParent, -300, 200);
        Grid = GridLayout(RUIParent.transform, 300, 200);
        // GridLayout takes no owner, so the scene's grid gets its Parent here, while the grid
        // prefab's Parent stays unset.
        Grid.Parent = RUIParent;

        BuildMenuButton();
        BuildMenu();
        BuildHotkeyMenu();
        BuildWindow();
        BuildMap();
        // The text component is added before MyTestScript, so it already exists on the object when
        // MyTestScript is added.
        var focusText = UI("FocusText", Canvas.transform, 300, 30, 0, 500);
        focusText.Add<TextMeshProUGUI>();
        FocusText = focusText.Add<MyTestScript>();
        var follower = UI("MouseFollower", Canvas.transform, 10, 10);
        follower.Add<FollowMouse>();

        MainUI = controller.Add<MainUIController>();
        MainUI.RUIParent = RUIParent;
        MainUI.GridLayoutComponentPrefab = GridPrefab;
        MainUI.ReplicatorPrefab = ReplicatorPrefab;
        MainUI.backdropCollider = backdrop;
        // editModeImage is private, so it is filled through reflection.
        MainUI.Set("editModeImage", border);

        var settings = new GameObject("AppSettings");
        // Set returns the component, so AppSettings holds the AppSettings instance and not the
        // GameObject.
        AppSettings = settings.Add<AppSettings>().Set("graphicsController", Graphics);

        var messaging = new GameObject("Messaging");
        // The receiver and the sender share the single "Messaging" object.
        Receiver = messaging.Add<ReceiverScript>();
        Sender = messaging.Add<KeyboardInputReceiver>();
    }

    /// <summary>An overlay image as the scene and the replicator prefab hold it, its references filled.</summary>
    static RMImage OverlayImage(string name, Transform parent, GameObject owner, float x = 0, float y = 0)
    {
        // The collider, canvas group, image and outline are read with GetComponent without being
        // added here, so adding RMImage must already have brought them onto the object.
        GameObject go = UI(name, parent, 50, 50, x, y);
        var image = go.Add<RMImage>();
        image.Parent = owner;
        image.rect = (RectTransform)go.transform;
        image.boxCollider = go.GetComponent<BoxCollider2D>();
        // The collider is sized to match the 50 × 50 rect and starts disabled, like the outline
        // below.
        image.boxCollider.size = new Vector2(50, 50);
        image.boxCollider.enabled = false;
        image.group = go.GetComponent<CanvasGroup>();
        image.image = go.GetComponent<Image>();
        image.Set("outline", go.GetComponent<Outline>());
        go.GetComponent<Outline>().enabled = false;
        return image;
    }

    /// <summary>
    /// Only the layout group, the layout element and the background image are added explicitly; the
    /// collider, group and outline are fetched after adding GridFormatterOverride.
    /// </summary>
    static GridFormatterOverride GridLayout(Transform parent, float x = 0, float y = 0)
    {
        GameObject go = UI("GridLayout", parent, 50, 50, x, y);
        var layoutGroup = go.Add<GridLayoutGroup>();
        var layoutElement = go.Add<LayoutElement>();
        var grid = go.Add<GridFormatterOverride>();
        grid.rect = (RectTransform)go.transform;
        grid.boxCollider = go.GetComponent<BoxCollider2D>();
        grid.group = go.GetComponent<CanvasGroup>();
        // These three fields are private, so they are chained through reflection; each Set returns
        // grid.
        grid.Set("outline", go.GetComponent<Outline>()).Set("layoutGroup", layoutGroup).Set("layoutElement", layoutElement);
        go.GetComponent<Outline>().enabled = false;
        grid.backgroundEditOnly = go.Add<Image>();
        return grid;
    }

    void BuildPrefabs()
    {
        // Each prefab root is built with a null parent, which makes it a root object before
        // MakePrefab wraps it.
        GameObject replicator = Host.MakePrefab(UI("ImageReplicator", null, 50, 50));
        var imageReplicator = replicator.Add<ImageReplicator>();
        // The replicator's image is a child whose owner is the replicator root itself, not
        // RUIParent.
        imageReplicator.rmImage = OverlayImage("ReplicatorImage", replicator.transform, replicator);
        ReplicatorPrefab = replicator;

        GridPrefab = Host.MakePrefab(GridLayout(null).gameObject);

        // The tile prefab is made before the row prefab because the row prefab's imagePrefab
        // points at it.
        TilePrefab = Host.MakePrefab(UI("MapTile", null, 64, 64));
        TilePrefab.Add<Image>();
        RowPrefab = Host.MakePrefab(UI("ImageRow", null, 64, 64));
        RowPrefab.Add<ImageRow>().imagePrefab = TilePrefab;

        // The replicator inspector is built before the ability inspector, which stores it in
        // ReplicatorInspectorPrefab.
        ReplicatorInspectorPrefab = Host.MakePrefab(UI("ReplicatorInspector", null, 300, 200));
        var replicatorInspector = ReplicatorInspectorPrefab.Add<ReplicatorComponentInspector>();
        Transform middle = InspectorBase(replicatorInspector, ReplicatorInspectorPrefab.transform, false);
        replicatorInspector.AlphaText = Label("AlphaText", middle, "Alpha");
        // Alpha runs as a float from 0.1 to 1, and the two size sliders take whole numbers from 16
        // to 256.
        replicatorInspector.alphaSlider = Slider("AlphaSlider", middle, 0.1f, 1f);
        replicatorInspector.ImageSizeText = Label("ImageSizeText", middle, "Image Size");
        replicatorInspector.imageSlider = Slider("ImageSlider", middle, 16, 256, true);
        replicatorInspector.CaptureSizeText = Label("CaptureSizeText", middle, "Capture Size");
        replicatorInspector.captureSlider = Slider("CaptureSlider", middle, 16, 256, true);
        replicatorInspector.XPixel = Input("XPixel", middle);
        replicatorInspector.YPixel = Input("YPixel", middle);
        replicatorInspector.SetPixelAtPointerButton = Button("SetPixelAtPointerButton", middle, "Pointer Pixel Setup");
        // This is the "Label" child that Button creates, which is the button's first text in child
        // order.
        replicatorInspector.SetPixelAtPointerText = replicatorInspector.SetPixelAtPointerButton.GetComponentInChildren<TextMeshProUGUI>();
        replicatorInspector.ToggleReplicateButton = Button("ToggleReplicateButton", middle, "Start Replicating");
        // Void persistent listeners call the method with no arguments, so the value the slider or
        // input field raises is not passed on.
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.alphaSlider.onValueChanged, replicatorInspector.UpdateAlpha);
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.imageSlider.onValueChanged, replicatorInspector.UpdateImageSize);
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.captureSlider.onValueChanged, replicatorInspector.UpdateCaptureSize);
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.XPixel.onValueChanged, replicatorInspector.ValidateXPixelInput);
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.YPixel.onValueChanged, replicatorInspector.ValidateYPixelInput);
        // Ending an edit of either pixel field calls the same validation method.
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.XPixel.onEndEdit, replicatorInspector.ValidateEmptyPixelInput);
        UnityEventTools.AddVoidPersistentListener(replicatorInspector.YPixel.onEndEdit, replicatorInspector.ValidateEmptyPixelInput);

        AbilityInspectorPrefab = Host.MakePrefab(UI("AbilityInspector", null, 300, 200));
        var abilityInspector = AbilityInspectorPrefab.Add<AbilityComponentInspector>();
        middle = InspectorBase(abilityInspector, AbilityInspectorPrefab.transform, true);
        // The title label is created but not stored anywhere.
        Label("Title", middle, "Addons");
        abilityInspector.Set("AddReplicatorButton", Button("AddReplicatorButton", middle, "Add Replicator"))
            .Set("AddCooldownTrackerButton", Button("AddCooldownTrackerButton", middle, "Add Cooldown Tracker"))
            .Set("ReplicatorInspectorPrefab", ReplicatorInspectorPrefab);

        // The formatter inspector is 400 high, twice the other inspectors' height, to fit its
        // extra controls.
        FormatterInspectorPrefab = Host.MakePrefab(UI("FormatterInspector", null, 300, 400));
        var formatter = FormatterInspectorPrefab.Add<AbilityFormatterInspector>();
        middle = InspectorBase(formatter, FormatterInspectorPrefab.transform, true);
        formatter.elementSize = Slider("ElementSize", middle, 16, 256, true);
        formatter.elementSizeInput = Input("ElementSizeInput", middle);
        // Spacing may be 0 to 256, while element size starts at 16, and the row and column count
        // runs from 1 to 20.
        formatter.elementSpacingX = Slider("SpacingX", middle, 0, 256, true);
        formatter.elementSpacingXInput = Input("SpacingXInput", middle);
        formatter.elementSpacingY = Slider("SpacingY", middle, 0, 256, true);
        formatter.elementSpacingYInput = Input("SpacingYInput", middle);
        formatter.SyncXYButton = Button("SyncXY", middle, "Sync");
        // This alpha slider runs from 0 to 1, unlike the replicator inspector's 0.1 minimum.
        formatter.AlphaSlider = Slider("Alpha", middle, 0, 1);
        formatter.AlphaInput = Input("AlphaInput", middle);
        formatter.RowLockButton = Button("RowLock", middle, "Row");
        formatter.ColumnLockButton = Button("ColumnLock", middle, "Column");
        formatter.ImagePerText = Label("ImagePerText", middle, "Images Per Row");
        formatter.RowColumnCountSlider = Slider("Count", middle, 1, 20, true);
        formatter.RowColumnCount = Input("CountInput", middle);
        // The four corner buttons get empty labels.
        formatter.UpperLeft = Button("UpperLeft", middle);
        formatter.UpperRight = Button("UpperRight", middle);
        formatter.LowerLeft = Button("LowerLeft", middle);
        formatter.LowerRight = Button("LowerRight", middle);
        formatter.isHorzButton = Button("Horizontal", middle, "Horizontal");
        formatter.isVertButton = Button("Vertical", middle, "Vertical");
    }

    /// <summary>The header and middle panel every component inspector has; returns the middle panel.</summary>
    static Transform InspectorBase(BaseComponentInspector inspector, Transform root, bool named)
    {
        // Both inspector variants get the same header; only named ones also get a name field.
        GameObject header = UI("Header", root, 300, 30);
        Button hideShow = Button("HideShowButton", header.transform);
        GameObject arrowUp = UI("ArrowUp", hideShow.transform, 10, 10);
        // Only ArrowDown starts inactive, so an inspector opens showing ArrowUp.
        GameObject arrowDown = UI("ArrowDown", hideShow.transform, 10, 10).Inactive();
        Button isActive = Button("IsActiveButton", header.transform);
        GameObject checkMark = UI("CheckMark", isActive.transform, 10, 10);
        // These fields are private, so they are filled through reflection; the remove and hotkey
        // buttons are built inline and stored only in the inspector.
        inspector.Set("HideShowButton", hideShow).Set("ArrowUp", arrowUp).Set("ArrowDown", arrowDown)
            .Set("isActiveButton", isActive).Set("CheckMark", checkMark)
            .Set("RemoveButton", Button("RemoveButton", header.transform, "X"))
            .Set("HotKeyToggleButton", Button("HotKeyToggleButton", header.transform, "Nothing"));
        if (named)
        {
            TMP_InputField nameInput = Input("NameInput", header.transform);
            inspector.Set("nameInput", nameInput);
            // Unlike the void listeners elsewhere, this is a dynamic listener, so the string
            // onEndEdit raises reaches SetName.
            UnityEventTools.AddPersistentListener(nameInput.onEndEdit, inspector.SetName);
        }
        // The middle panel is returned so the caller can place each inspector's own controls
        // inside it.
        GameObject middle = UI("Middle", root, 300, 150);
        inspector.Set("middleGameObjectPanel", middle);
        return middle.transform;
    }

    void BuildMenuButton()
    {
        // With the canvas centred, x = -900 and y = 480 place the 50 × 50 button's edges at -925
        // and 505, which is 35 pixels in from the left and top edges (±960, ±540).
        GameObject go = UI("MainMenuButton", Canvas.transform, 50, 50, -900, 480);
        go.Add<Image>();
        var button = go.Add<Button>();
        go.Add<BoxCollider2D>().size = new Vector2(50, 50);
        MenuButton = go.Add<MainMenuButton>().Set("iconButton", button);
    }

    void BuildMenu()
    {
        // Hidden at start; MainMenuButton receives it below.
        MainMenu = UI("MainMenu", Canvas.transform, 800, 600).Inactive();
        MenuButton.MainMenu = MainMenu;
        MainMenu.Add<CanvasGroup>();
        MainMenu.Add<AutoSaveGOState>().Disable = true;
        // In the 600-high menu (top at 300), the bar at y = 280 spans 260 to 300, the tabs at y =
        // 240 span 220 to 260, and the content at y = -40 spans -300 to 220, which together fill
        // the menu exactly.
        GameObject bar = UI("TitleBar", MainMenu.transform, 800, 40, 0, 280);
        bar.Add<BoxCollider2D>().size = new Vector2(800, 40);
        // MovableUI is given the menu's rect, not the bar's own, so dragging the bar moves the
        // whole menu.
        bar.Add<MovableUI>().rect = (RectTransform)MainMenu.transform;
        Menu = MainMenu.Add<RMMenu>();
        Menu.headerText = Label("Header", bar.transform, "Quarero UI");
        GameObject tabs = UI("Tabs", MainMenu.transform, 800, 40, 0, 240);
        Menu.homeButton = Button("HomeButton", tabs.transform, "Home");
        Menu.componentsButton = Button("ComponentsButton", tabs.transform, "Components");
        Menu.optionsButton = Button("OptionsButton", tabs.transform, "Options");
        Menu.devlogButton = Button("DevlogButton", tabs.transform, "Dev Logs");
        Menu.supportButton = Button("SupportButton", tabs.transform, "Support Us");
        Menu.creatorsButton = Button("CreatorsButton", tabs.transform, "Creators");
        Menu.quitButton = Button("QuitButton", tabs.transform, "Quit");
        GameObject content = UI("Content", MainMenu.transform, 800, 520, 0, -40);
        content.Add<LayoutBuilder>();
        Menu.Content = (RectTransform)content.transform;
        // Home is the only panel left active.
        Menu.homePanel = HomePanel = UI("Home", content.transform, 800, 520);
        Menu.componentsPanel = ComponentsPanel = UI("Components", content.transform, 800, 520).Inactive();
        Menu.optionsPanel = OptionsPanel = UI("Options", content.transform, 800, 520).Inactive();
        Menu.devlogPanel = DevlogPanel = UI("Dev Logs", content.transform, 800, 520).Inactive();
        Menu.supportPanel = SupportPanel = UI("Support Us", content.transform, 800, 520).Inactive();
        Menu.creatorsPanel = CreatorsPanel = UI("Creators", content.transform, 800, 520).Inactive();
        // Both of these methods build on the panels assigned just above, and BuildOptionsPanel
        // also reads Menu.
        BuildComponentsPanel();
        BuildOptionsPanel();
    }

    void BuildComponentsPanel()
    {
        ComponentPanel = ComponentsPanel.Add<ComponentPanelController>();
        ComponentPanel.ability = Button("AbilityButton", ComponentsPanel.transform, "Abilities");
        ComponentPanel.abilityFormatter = Button("FormatterButton", ComponentsPanel.transform, "Formatters");
        ComponentPanel.subPanel = UI("AbilityList", ComponentsPanel.transform, 800, 200);
        ComponentPanel.addAbilityButton = Button("AddAbilityButton", ComponentPanel.subPanel.transform, "Add Ability");
        // The ability limit for the components panel is fixed at 10 here.
        ComponentPanel.maxAbilities = 10;
        AbilityBuilder = Builder("AbilityBuilder", ComponentBuilder.ComponentType.Ability, AbilityInspectorPrefab, "Abilities", "Ability");
        FormatterBuilder = Builder("FormatterBuilder", ComponentBuilder.ComponentType.Formatter, FormatterInspectorPrefab, "Formatters", "Formatter");

        GameObject row = UI("AbilityRow", ComponentPanel.subPanel.transform, 800, 60);
        AbilityRow = row.Add<AbilityComponentValuesUI>();
        AbilityRow.nameText = Label("Name", row.transform);
        AbilityRow.hotkeyText = Label("Hotkey", row.transform);
        AbilityRow.KeyBindButton = Button("KeyBindButton", row.transform, "Bind");
        AbilityRow.deleteComponent = Button("DeleteButton", row.transform, "X");
        AbilityRow.HideShowButton = Button("HideShowButton", row.transform);
        GameObject body = UI("Body", row.transform, 800, 30);
        // As in the inspectors, the down arrow starts inactive and the up arrow active; the body
        // is the only object the row hides and shows.
        AbilityRow.Set("DownArrow", UI("DownArrow", AbilityRow.HideShowButton.transform, 10, 10).Inactive())
            .Set("UpArrow", UI("UpArrow", AbilityRow.HideShowButton.transform, 10, 10))
            .Set("objectsToHideShow", new System.Collections.Generic.List<GameObject> { body });
    }

    /// <summary>
    /// The header button's text comes from header and the creation button's from "Create " +
    /// creation, for example "Create Ability"; the empty subValue starts the sub text blank.
    /// </summary>
    ComponentBuilder Builder(string name, ComponentBuilder.ComponentType type, GameObject prefab, string header, string creation)
    {
        GameObject go = UI(name, ComponentsPanel.transform, 800, 100);
        Button hideShow = Button("HeaderButton", go.transform, header);
        Button create = Button("CreationButton", go.transform, "Create " + creation);
        // Set calls run left to right, so HeaderText is taken as the button's own label before
        // SubText adds a second label under the same button.
        return go.Add<ComponentBuilder>().Set("hideShowButton", hideShow).Set("creationButton", create)
            .Set("HeaderText", hideShow.GetComponentInChildren<TextMeshProUGUI>()).Set("SubText", Label("SubText", hideShow.transform))
            .Set("CreationText", create.GetComponentInChildren<TextMeshProUGUI>())
            .Set("headerValue", header).Set("subValue", "").Set("creationValue", "Create " + creation)
            .Set("type", type).Set("ComponentInspectorPrefab", prefab);
    }

    void BuildOptionsPanel()
    {
        Options = OptionsPanel.Add<PanelController>();
        Options.mainMenu = Menu;
        GameObject graphics = UI("Graphics", OptionsPanel.transform, 800, 400);
        GameObject profiles = UI("Profiles", OptionsPanel.transform, 800, 400).Inactive();
        // Each sub-panel, its selector and its underline are appended together, so index 0 is
        // Graphics and index 1 is Profiles in all three lists. A selector is named after its
        // panel, for example "GraphicsSelector".
        foreach (GameObject panel in new[] { graphics, profiles })
        {
            Options.subPanels.Add(panel);
            Button selector = Button(panel.name + "Selector", OptionsPanel.transform, panel.name);
            Options.panelSelectors.Add(selector);
            Options.selectorUnderlines.Add(UI("Underline", selector.transform, 100, 2).Add<Image>());
        }

        Graphics = graphics.Add<GraphicOptionController>();
        Graphics.VSync = Toggle("VSync", graphics.transform);
        Graphics.AutoQuit = Toggle("AutoQuit", graphics.transform);
        Graphics.Disable = Toggle("Disable", graphics.transform);
        Graphics.FPSInput = Input("FPSInput", graphics.transform);
        Graphics.LockButton = Toggle("LockButton", graphics.transform);
        // Size runs from 0.5 to 3, and both alpha sliders from 0.1 to 1.
        Graphics.SizeSlider = Slider("SizeSlider", graphics.transform, 0.5f, 3f);
        Graphics.SizeInput = Input("SizeInput", graphics.transform);
        Graphics.AlphaSlider = Slider("AlphaSlider", graphics.transform, 0.1f, 1f);
        Graphics.AlphaInput = Input("AlphaInput", graphics.transform);
        Graphics.TotalAlphaSlider = Slider("TotalAlphaSlider", graphics.transform, 0.1f, 1f);
        Graphics.TotalAlphaInput = Input("TotalAlphaInput", graphics.transform);

        var dropdown = UI("ProfileSelector", profiles.transform, 300, 30).Add<TMP_Dropdown>();
        Profiles = profiles.Add<ProfileController>().Set("profileSelector", dropdown);
        // The four profile buttons are not stored; each reaches its ProfileController method only
        // through its onClick listener.
        UnityEventTools.AddVoidPersistentListener(Button("NewProfile", profiles.transform, "New").onClick, Profiles.CreateNewProfile);
        UnityEventTools.AddVoidPersistentListener(Button("CopyProfile", profiles.transform, "Copy").onClick, Profiles.CopyProfile);
        UnityEventTools.AddVoidPersistentListener(Button("SaveProfile", profiles.transform, "Save").onClick, Profiles.SaveProfile);
        UnityEventTools.AddVoidPersistentListener(Button("DeleteProfile", profiles.transform, "Delete").onClick, Profiles.DeleteProfile);
    }

    void BuildHotkeyMenu()
    {
        GameObject go = UI("UpdateHotkeyMenu", Canvas.transform, 400, 200);
        // The popup starts hidden. UpdateHotkeyMenu sits on the parent, so hiding the popup leaves
        // the component's own object active.
        HotkeyPopup = UI("Popup", go.transform, 400, 200).Inactive();
        HotkeyMenu = go.Add<UpdateHotkeyMenu>().Set("popup", HotkeyPopup).Set("titleText", Label("Title", HotkeyPopup.transform));
    }

    void BuildWindow()
    {
        // The window is 400 × 300 at (500, -200), resizable between 200 × 150 and 800 × 600.
        GameObject go = UI("Window", Canvas.transform, 400, 300, 500, -200);
        Window = go.Add<Window>();
        Window.Rect = (RectTransform)go.transform;
        Window.minSize = new Vector2(200, 150);
        Window.maxSize = new Vector2(800, 600);
        go.Add<BoxCollider2DFitter>();
        // The window's collider is set to the window's starting size.
        go.GetComponent<BoxCollider2D>().size = new Vector2(400, 300);
        // The title bar is anchored to the top edge as the handles are; its fitter fits it to the
        // window's width, inside the window.
        GameObject bar = UI("TitleBar", go.transform, 0, 30);
        ((RectTransform)bar.transform).anchorMin = new Vector2(0, 1);
        ((RectTransform)bar.transform).anchorMax = Vector2.one;
        bar.Add<BoxCollider2D>();
        var barFitter = bar.Add<BoxCollider2DFitter>();
        barFitter.ParentRect = Window.Rect;
        barFitter.isInvert = true;
        // The title bar's fitter is run once here, so its collider matches the window before any
        // resize.
        barFitter.FitCollider();
        bar.Add<MoveWindow>();
        // One 16 × 16 texture is shared by all six handles.
        var arrow = new Texture2D(16, 16);
        // Each handle's pivot is the side opposite the one being dragged. For example, Top has
        // pivot (0.5, 0), so the bottom edge stays fixed. Only Left inverts X, and only Top and
        // TopRight invert Y.
        Handle("Top", new Vector2(0, 1), new Vector2(1, 1), 400, 10, WindowsCursor.DoublePointedArrowPointingNorthAndSouth, new Vector2(0.5f, 0), false, true, arrow);
        Handle("Bottom", new Vector2(0, 0), new Vector2(1, 0), 400, 10, WindowsCursor.DoublePointedArrowPointingNorthAndSouth, new Vector2(0.5f, 1), false, false, arrow);
        Handle("Right", new Vector2(1, 0), new Vector2(1, 1), 10, 300, WindowsCursor.DoublePointedArrowPointingWestAndEast, new Vector2(0, 0.5f), false, false, arrow);
        Handle("Left", new Vector2(0, 0), new Vector2(0, 1), 10, 300, WindowsCursor.DoublePointedArrowPointingWestAndEast, new Vector2(1, 0.5f), true, false, arrow);
        Handle("BottomRight", new Vector2(1, 0), new Vector2(1, 0), 10, 10, WindowsCursor.DoublePointedArrowPointingNorthwestAndSoutheast, new Vector2(0, 1), false, false, arrow);
        Handle("TopRight", new Vector2(1, 1), new Vector2(1, 1), 10, 10, WindowsCursor.DoublePointedArrowPointingNortheastAndSouthwest, new Vector2(0, 0), false, true, arrow);
    }

    void Handle(string name, Vector2 anchorMin, Vector2 anchorMax, float width, float height, WindowsCursor cursor, Vector2 pivot, bool invertX, bool invertY, Texture2D texture)
    {
        // Each handle is anchored to its edge or corner, as in the prefab. An edge handle stretches
        // along its edge: its sizeDelta is the 10 it reaches past the window, and its fitter fits it
        // to the window. A corner fits to itself.
        GameObject go = UI(name, Window.transform, 10, 10);
        var rect = (RectTransform)go.transform;
        rect.anchorMin = anchorMin;
        rect.anchorMax = anchorMax;
        go.Add<BoxCollider2D>().size = new Vector2(width, height);
        var fitter = go.Add<BoxCollider2DFitter>();
        // Edge handles are 400 × 10 or 10 × 300, so width differs from height and they fit to the
        // window; corners are 10 × 10 and keep their own rect.
        if (width != height) fitter.ParentRect = Window.Rect;
        // This is true only for Left and Right, whose height of 300 exceeds their width of 10.
        fitter.isVertical = height > width;
        // This is true for Bottom (1, 0), Left (0, 1) and BottomRight (1, 0), and false for Top,
        // Right and TopRight, whose anchorMax is (1, 1).
        fitter.isInvert = anchorMax.x == 0 || anchorMax.y == 0;
        var handle = go.Add<ExpandWindow>();
        handle.cursorOverride = cursor;
        handle.cursorTexture = texture;
        handle.ResizingPivotAnchor = pivot;
        handle.invertX = invertX;
        handle.invertY = invertY;
        // normalPivotAnchor is private, so it is set through reflection to the window's centre
        // anchor (0.5, 0.5).
        handle.Set("normalPivotAnchor", Window.CENTER_ANCHOR_POINT);
    }

    void BuildMap()
    {
        GameObject go = UI("MapOverlay", Canvas.transform, 800, 800);
        // MapBuilder is placed under the child that holds the CanvasGroup, not directly under
        // MapOverlay.
        GameObject overlay = UI("Overlay", go.transform, 800, 800);
        overlay.Add<CanvasGroup>();
        Map = go.Add<MapOverlay>();
        MapBuilder = UI("MapBuilder", overlay.transform, 800, 800).Add<MapBuilder>().Set("rowGameObjectPrefab", RowPrefab);
        // assetPath is read right after MapBuilder is added, so the folder path is whatever that
        // field holds at that point, followed by "/6"; MapTools keeps UI's default 100 × 100 size.
        TileFolders = UI("MapTools", Canvas.transform).Add<CreateMapTileFolder>().Set("DirectoryPath", MapBuilder.assetPath + "/6");
    }
}
