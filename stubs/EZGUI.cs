// Stand-in for the EZ GUI types that EZDragDropLayer.cs names: declarations only.
public class EZDragDropParams
{
}


public interface IEZDragDrop
{
}


public interface IUIObject
{
}


public struct POINTER_INFO
{
}


public interface IKeyFocusable
{
}


public class SpriteRoot
{
	public enum ANCHOR_METHOD
	{
	}
}


public class CSpriteFrame
{
}


public class TextureAnim
{
}
