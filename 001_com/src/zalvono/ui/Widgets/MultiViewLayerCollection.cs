/*
 * Keeps layers both in an ordered list and in a dictionary keyed by name. Each add or remove is
 * mirrored onto the parent manager's native EMultiViewLayer before the manager's "Layers"
 * notification is raised. The object overloads cast and forward to the typed ones. The Move
 * methods reorder only the list.
 */
using com.zalvono.ui.android.controls;
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets
{
[Serializable]

    public class MultiViewLayerCollection : IEnumerableWithCreate
    {

    List<MultiViewLayer> lstSeries = new List<MultiViewLayer>();
    private Dictionary<string, MultiViewLayer> colSeries = new Dictionary<string, MultiViewLayer>();
    private MultiViewLayersManager pParentManager;

    public MultiViewLayerCollection(MultiViewLayersManager parent)
    {
        pParentManager = parent;
    }
    public void Add(object widget)
    {
        Add((MultiViewLayer)widget);
    }

    public void Clear()
    {
        // Walks backwards because each Remove shrinks the list being indexed.
        for (int i = Count - 1; i >= 0; i--)
        {
            Remove(this[i]);
        }
    }

    public void CreateNew()
    {
        MultiViewLayer nuevo = new MultiViewLayer();
        string name = "LAYER_NAME";
        int n = 1;
        while (colSeries.ContainsKey(name)) name = "LAYER_NAME" + n++;
        nuevo.Name = name;
        Add(nuevo);
    }

    public void Remove(object item)
    {
        Remove((MultiViewLayer)item);
    }

    public void Add(MultiViewLayer layer)
    {
        // Dictionary.Add throws ArgumentException for a duplicate name before the list or the
        // native control is touched, so names stay unique.
        colSeries.Add(layer.Name, layer);
        lstSeries.Add(layer);
        ((EMultiViewLayer)pParentManager.NativeControl).AddLayer(layer);
        pParentManager.NotifyPropertyChanged("Layers");
    }

    public void Remove(MultiViewLayer layer)
    {
        colSeries.Remove(layer.Name);
        lstSeries.Remove(layer);
        ((EMultiViewLayer)pParentManager.NativeControl).RemoveLayer(layer);
        pParentManager.NotifyPropertyChanged("Layers");
    }

    public int Count
    {
        get { return lstSeries.Count; }
    }

    public MultiViewLayer this[int Index]
    {
        get { return lstSeries[Index]; }
    }

    public MultiViewLayer this[string Name]
    {
        get { return colSeries[Name]; }
    }

    public IEnumerator GetEnumerator()
    {
        return lstSeries.GetEnumerator();
    }

    public void MoveUp(MultiViewLayer serie)
    {
        // IndexOf gives -1 for a missing layer, so iloc becomes -2 and the call returns. A layer
        // that is already first also returns unchanged.
        var iloc = lstSeries.IndexOf(serie) - 1;
        if (iloc < 0) return;
        lstSeries.Remove(serie);
        lstSeries.Insert(iloc, serie);
    }

    public void MoveDown(MultiViewLayer serie)
    {
        var iloc = lstSeries.IndexOf(serie) + 1;
        if (iloc >= lstSeries.Count) return;
        lstSeries.Remove(serie);
        lstSeries.Insert(iloc, serie);
    }

    public void MoveFirst(MultiViewLayer serie)
    {
        var iloc = lstSeries.IndexOf(serie);
        iloc = 0;
        if (iloc >= lstSeries.Count) return;
        lstSeries.Remove(serie);
        lstSeries.Insert(iloc, serie);
    }


    public void MoveLast(MultiViewLayer serie)
    {
        var iloc = lstSeries.IndexOf(serie);
            // Example: for [A, B, C], MoveLast(A) sets iloc to 2, removal leaves [B, C], and
            // inserting at 2 yields [B, C, A].
            iloc = lstSeries.Count -1;
        if (iloc >= lstSeries.Count) return;
        lstSeries.Remove(serie);
        lstSeries.Insert(iloc, serie);
    }
}
}
