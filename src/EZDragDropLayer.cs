using UnityEngine;
using System;

/// <summary>
/// Single callback shape for every drag-and-drop event; the event kind travels inside parms.
/// </summary>
public delegate void EZDragDropDelegate(EZDragDropParams parms);
public enum EZDragDropEvent
{
    /// <summary>
    /// Sent when drag begins.
    /// </summary>
    Begin,
    /// <summary>
    /// Sent when drag updates. Gives oppertunity to move droppables, etc.
    /// </summary>
    Update,
    /// <summary>
    /// A drag droppable has entered this drop zone
    /// </summary>
    DragEnter,
    /// <summary>
    /// A drag droppable has exited this drop zone
    /// </summary>
    DragExit,
    /// <summary>
    /// Sent when the drag is cancelled using EZDragDropManager.CancelDrag().
    /// The manager loops through each zone and sends this message. It's up
    /// to the zone to send back a Drop to the manger to "finish" the reset.
    /// Use this message to veto the cancel, and/or use it as an event to
    /// trigger an animation.  Or maybe ignore it.  Up to you!
    /// </summary>
    Cancelled,
    /// <summary>
    /// Sent when animation or whatnot has finished, and it's ready
    /// to be returned to its natrual place.
    /// </summary>
    CancelDone,
    /// <summary>
    /// Called when you should move the drop object. After this, either:
    /// A) Send an Drop event to the manager
    /// B) Return true for ok (it will automatically call Drop)
    /// C) Return false (will cause a cancel event)
    /// </summary>
    Dropped,
}
/// <summary>
/// Option set for a touch-screen keyboard request; type uses Unity's TouchScreenKeyboardType.
/// </summary>
public struct KEYBOARD_INFO
{
    public TouchScreenKeyboardType type;
    public bool autoCorrect;
    public bool multiline;
    public bool secure;
    public bool alert;
    public bool hideInput;
    public int insert;
}
public enum FacebookSessionDefaultAudience
{
    NONE = 0,
    ONLY_ME = 1,
    FRIENDS = 2,
    EVERYONE = 3
}
/// <summary>
/// Packing source: Aggregate receives path/GUID lookup and loader delegates, so the implementer
/// does no asset lookup of its own.
/// </summary>
public interface ISpriteAggregator
{
    void Aggregate(PathFromGUIDDelegate guid2Path, LoadAssetDelegate load, GUIDFromPathDelegate path2Guid);

    Texture2D[] SourceTextures
    {
        get;
    }

    CSpriteFrame[] SpriteFrames
    {
        get;
    }

    /// <summary>
    /// Error text comes back through errString rather than as an exception.
    /// </summary>
    Material GetPackedMaterial(out string errString);

    CSpriteFrame DefaultFrame
    {
        get;
    }

    void SetUVs(Rect uvs);

    // So we can get bounding box...
    GameObject gameObject
    {
        get;
    }
    bool DoNotTrimImages
    {
        get;
    }
}

/// <summary>
/// Animatables are chained through prev and next so a runner can walk them as a list.
/// </summary>
public interface ISpriteAnimatable
{
    ISpriteAnimatable prev
    {
        get;
        set;
    }

    ISpriteAnimatable next
    {
        get;
        set;
    }

    /// <summary>
    /// The bool result reports whether the animation should keep being stepped.
    /// </summary>
    bool StepAnim(float time);
}
public delegate UnityEngine.Object AssetLoaderDelegate(string path, System.Type type);
/// <summary>
/// A container is itself a drag-drop target and a UI object, so it can sit inside other containers.
/// </summary>
public interface IUIContainer : IEZDragDrop, IUIObject
{
    void AddChild(GameObject go);
    void RemoveChild(GameObject go);
    void AddSubject(GameObject go);
    void RemoveSubject(GameObject go);
}
public interface IGUIScriptSelector
{
	MonoBehaviour DrawScriptSelection( MonoBehaviour script, ref string method );
}
public interface IUseCamera
{
	void SetCamera();
	void SetCamera( Camera c );
	Camera RenderCamera{ get; set; }
}
public delegate void EZValueChangedDelegate( IUIObject obj );
public delegate void EZInputDelegate( ref POINTER_INFO ptr );
public delegate void EZKeyboardCommitDelegate( IKeyFocusable control );
public delegate UnityEngine.Object LoadAssetDelegate( string path, System.Type type );
public delegate string GUIDFromPathDelegate(string path);
public delegate string GetAssetPathDelegate(UnityEngine.Object asset);
public delegate string PathFromGUIDDelegate(string guid);
public enum IMItemType
{
    CONSUMABLE = 0,
    DURABLE = 1,
    PERSONALIZATION = 2
}
public enum IMLTVPPingType
{
    IMPRESSION = 0,
    CLICK = 1,
    GOAL_SUCCESS = 2,
    GOAL_FAILURE = 3
}
public interface ISpriteMesh
{
    SpriteRoot sprite
    {
        get;
        set;
    }

    Texture texture
    {
        get;
    }
    Material material
    {
        get;
    }
    Vector3[] vertices
    {
        get;
    }

    Vector2[] uvs
    {
        get;
    }

    Vector2[] uvs2
    {
        get;
    }

    /// <summary>
    /// When enabled, a second UV set is kept alongside uvs.
    /// </summary>
    bool UseUV2
    {
        get;
        set;
    }

    void Init();
    void UpdateVerts();
    void UpdateUVs();
    void UpdateColors(Color color);
    void Hide(bool tf);
    bool IsHidden();
}
public interface ISpritePackable
{
    GameObject gameObject
    {
        get;
    }

    TextureAnim[] States
    {
        get;
        set;
    }

    SpriteRoot.ANCHOR_METHOD Anchor
    {
        get;
    }

    Color Color
    {
        get;set;
    }

    bool SupportsArbitraryAnimations
    {
        get;
    }
}
/// <summary>
/// Generic form of the prev/next links seen on ISpriteAnimatable.
/// </summary>
public interface IEZLinkedListItem<T>
{
    T prev
    {
        get;
        set;
    }
    
    T next
    {
        get;
        set;
    }
}
public interface IRadioButton
{
	bool Value{ get; set; }
    string name
    {
        get;
        set;
    }
}
