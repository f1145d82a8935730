/*
 * Lays out child objects in a single row or column, placing each one after the previous one's
 * extent plus padding and recording the total size. GetChildWidgets gathers the direct children
 * that carry a UIPanel, UIDynamicWidget or UIDynamicGrid and sorts them by name. Reposition walks
 * that list and takes each size from the panel's clip range, the nested grid's last computed size
 * or the widget's fields. During play the list is gathered once in Start while LateUpdate
 * repositions every frame; in edit mode nothing moves until repositionNow is set. The static
 * methods at the end expose these members through GC handles.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;

/// <summary>
/// Lets LateUpdate run in the editor, where only the repositionNow branch does any work.
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/Grid")]
public class UIDynamicGrid : UIWidgetContainer, UnityEngine.IUnitySerializable
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	/// <summary>
	/// Horizontal advances x to the right; Vertical advances y downward.
	/// </summary>
	public UIDynamicGrid.Arrangement arrangement;
	/// <summary>
	/// Edit-mode trigger: when set, LateUpdate rebuilds the child list, lays it out once, then
	/// clears the flag.
	/// </summary>
	public bool repositionNow;
	/// <summary>
	/// When true, inactive children are skipped and take no space; when false they are placed like
	/// active ones.
	/// </summary>
	public bool hideInactive = true;
	/// <summary>
	/// Added after every element, the last included, so the reported width or height carries one
	/// trailing padding.
	/// </summary>
	public int padding;
	private List<MonoBehaviour> widgets = new List<MonoBehaviour>();
	/// <summary>
	/// Both extents are 0 until the first Reposition and are rewritten by each call.
	/// </summary>
	private int _height;
	private int _width;
	
	void Start()
	{
		GetChildWidgets();
	}
	
	/// <summary>
	/// Only direct children are taken. A child is added once even if it has several of these
	/// components, with the checks run in the order panel, widget, grid. Children with none of them
	/// are never moved.
	/// </summary>
	private void GetChildWidgets()
	{
		widgets.Clear();
		for(int index = 0; index < transform.childCount; index++)
		{
			Transform tran = transform.GetChild(index);
			UIPanel panel = tran.GetComponent<UIPanel>();
			if(panel)
			{
				widgets.Add (panel);
				continue;
			}
			
			UIDynamicWidget widget = tran.GetComponent<UIDynamicWidget>();
			if(widget)
			{
				widgets.Add (widget);
				continue;
			}
			
			UIDynamicGrid grid = tran.GetComponent<UIDynamicGrid>();
			if(grid)
			{
				widgets.Add (grid);
				continue;
			}
		}
		widgets.Sort(SortByName);	
	}
	
	void LateUpdate()
	{
		if(!Application.isPlaying)
		{ 
			// Without the flag nothing is rebuilt, so children added or renamed in the editor are
			// ignored until it is set.
			if(repositionNow)
			{
				GetChildWidgets();
				Reposition();
				repositionNow = false;
			}
		}
		else
			Reposition();
	}
	
	public int height
	{
		get {return this._height;}
	}
	
	public int width
	{
		get {return this._width;}
	}
	
	public void Reposition()
	{
		int chartLeft = 0;
		int chartBottom = 0;
		this._height = 0;
		this._width = 0;
		for(int index = 0; index < widgets.Count; index++)
		{
			MonoBehaviour widget = widgets[index];
			// Skips only when the child is inactive and hideInactive is true.
			if(!(NGUITools.GetActive(widget.gameObject) || !hideInactive))
				continue;
			
			Transform tran = widget.transform;
			int width = 0;
			int height = 0;
			if(widget is UIPanel)
			{
				UIPanel panel = (widget as UIPanel);
				// The clip range's z and w are truncated to int.
				width = (int)panel.clipRange.z;
				height = (int)panel.clipRange.w;
			}
			else if(widget is UIDynamicGrid)
			{
				// A nested grid reports the size from its own most recent Reposition.
				UIDynamicGrid grid = (widget as UIDynamicGrid);
				width = grid.width;
				height = grid.height;
			}
			else if(widget is UIDynamicWidget)
			{
				UIDynamicWidget widg = (widget as UIDynamicWidget);
				width = widg.width;
				height = widg.height;
			}

			if(arrangement == UIDynamicGrid.Arrangement.Horizontal)
			{
				// space in between the grid elements
				tran.localPosition = new Vector3(chartLeft, tran.localPosition.y, tran.localPosition.z);
				// Widths 100 and 50 with padding 10: the first goes to x 0, chartLeft becomes 110;
				// the second goes to x 110, chartLeft becomes 170, so _width is 170.
				chartLeft += (width + this.padding);
				
				this._height = Mathf.Max (this._height, height);
				this._width = Mathf.Max(this._width, chartLeft);
			}
			else
			{
				// The y value is negated so elements stack downward from the grid's origin.
				tran.localPosition = new Vector3(tran.localPosition.x, -chartBottom, tran.localPosition.z);
				chartBottom += (height + this.padding);

				this._height = Mathf.Max (this._height, chartBottom);
				this._width = Mathf.Max(this._width, width);
			}	
		}
	}
	
	/// <summary>
	/// Uses culture-sensitive string.Compare, so "Item10" sorts before "Item2".
	/// </summary>
	public static int SortByName(MonoBehaviour a, MonoBehaviour b)
	{
		return string.Compare(a.name, b.name);
	}

	public UIDynamicGrid() {}

#region IUnitySerializable implementation
    /// <summary>
    /// Writes arrangement as an int, each bool followed by Align, then padding; Unity_Deserialize
    /// reads the same sequence and the two must stay in step.
    /// </summary>
    public override void Unity_Serialize( int depth )
    {
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)this.arrangement);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(this.repositionNow);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(this.hideInactive);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.padding);
    }

    public override void Unity_Deserialize( int depth )
    {
		this.arrangement = (UIDynamicGrid.Arrangement)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
		this.repositionNow = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
		this.hideInactive = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
		this.padding = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    /// <summary>
    /// None of the serialized fields is an object reference, so there is nothing to remap.
    /// </summary>
    public override void Unity_RemapPPtrs( int depth )
    {
    }

#endregion

#region WinRT auto-generated code

    protected internal UIDynamicGrid( System.UIntPtr dummy ) : base( dummy ) {}

    /// <summary>
    /// Static accessors that cast the untyped instance and read or write the field directly.
    /// </summary>
    public static bool GetRepositionNow(object instance)
    {
        return ((UIDynamicGrid)instance).repositionNow;
    }

    public static void SetRepositionNow(object instance, bool value)
    {
        ((UIDynamicGrid)instance).repositionNow = value;
    }

    public static bool GetHideInactive(object instance)
    {
        return ((UIDynamicGrid)instance).hideInactive;
    }

    public static void SetHideInactive(object instance, bool value)
    {
        ((UIDynamicGrid)instance).hideInactive = value;
    }

    public static unsafe long GetHeight(long instance, long* args)
    {
        // The int result is wrapped as an object and returned as a GC handle.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).height);
    }

    public static unsafe long GetWidth(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).width);
    }

    public static unsafe long InvokeGetChildWidgets(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetChildWidgets();
        // Methods with no result return -1.
        return -1L;
    }

    public static unsafe long InvokeLateUpdate(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).LateUpdate();
        return -1L;
    }

    public static unsafe long InvokeReposition(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reposition();
        return -1L;
    }

    public static unsafe long InvokeSortByName(long instance, long* args)
    {
        // args[0] and args[1] are handles to the two objects compared; the instance argument is
        // not used.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(SortByName(((UnityEngine.MonoBehaviour)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)), ((UnityEngine.MonoBehaviour)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]))));
    }

    public static unsafe long InvokeStart(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
        return -1L;
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((UIDynamicGrid)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }

#endregion
}
