/*
 * Declares the resource loader: assembly registration, loading views and widgets by name, stream
 * access, cached bitmap loading, typefaces and view type lookup. Every bitmap loader and both
 * per-entry cache removals take an iDestroyableObject parent first. Loaders return
 * ZALVONOResourceResult<object> rather than a platform bitmap type. ViewRequested carries a view
 * name with ViewRequestedEventArgs.
 */
using System;
using com.zalvono.ui.Widgets;
using System.IO;

using System.Reflection;

namespace com.zalvono.ui
{
    /// <summary>
    /// The values are explicit from 0 to 3, so smCrop is the default and the numbers stay fixed
    /// even if members are reordered.
    /// </summary>
    public enum enumOSScaleMode
    {
        smCrop = 0,
        smScale = 1,
        smStretch = 2,
        smNone = 3
    }

    public delegate void ViewRequestedEventHandler(string viewName, ViewRequestedEventArgs e);

    public interface iZALVONOResourceManager
    {
        event ViewRequestedEventHandler ViewRequested;
        
        void RegisterBaseAssemblies();
        void RegisterAssembly(Assembly assembly);
        void RegisterEXEAssembly(Assembly assembly, string assemblyName);
        

        BaseView LoadView(string contentView);
        CustomWidget LoadWidget(string contentView);

        Assembly EXEAssembly { get; }
        Stream GetAsStream(string fileReference);

        ZALVONOResourceResult<object> GetBitmap(iDestroyableObject parent, FileReference fileReference);

        ZALVONOResourceResult<object> GetBitmap(iDestroyableObject parent, string FileName);
        ZALVONOResourceResult<object> GetBitmap(iDestroyableObject parent, string ResourceIdentifier, byte[] data);
        ZALVONOResourceResult<object> GetBitmap(iDestroyableObject parent, string ResourceIdentifier, Stream s);
        ZALVONOResourceResult<object> GetBitmapFromFile(iDestroyableObject parent, string FileName);
        ZALVONOResourceResult<object> GetBitmapFromFile(iDestroyableObject parent, string FileName, int MaxWidth, int MaxHeight);

        void ClearCacheFor(iDestroyableObject parent, string FileName);
        void RemoveResourceFromCache(iDestroyableObject parent, string ResourceIdentifier);
        void ClearCache();

        object GetTypeface(TextStyle ts);

        string GetResourceID(string FileName, int Width, int Height);

        Type GetViewTypeByName(string typeName);
    }
}
