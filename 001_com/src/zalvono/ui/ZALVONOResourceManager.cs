/*
 * Loads images, typefaces, raw streams and XML-defined views for the Android UI layer. ImageLoader
 * fetches a URL through a cookie-aware WebClient, stores the bytes in DiskCache, decodes them
 * through the view's resource manager and reports through its Completed event.
 * ZALVONOResourceManager collects widget types from registered assemblies so that XmlSerializer
 * can build views and widgets from embedded XML resources. Those resources are indexed by short
 * name on first use. Its GetBitmap overloads resolve project drawables or embedded resources,
 * apply EXIF rotation or size limits, and register results in the base-class cache under a parent
 * and an identifier. Initialize and RegisterEXEAssembly must run before most lookups, because
 * several paths read pEXEAssembly directly.
 */
using Android.Graphics;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;


namespace com.zalvono.ui
{
    /// <summary>
    /// Each loader handles one request: LoadFromUrl records the URL, and Image holds the decoded
    /// result once Completed fires. Completed also fires after failures and short payloads, when
    /// Image still holds its earlier value, which is null for a new loader.
    /// </summary>
    public class ImageLoader
    {
        private BaseView pView;
        private CookieContainer pCookieContainer;
        private String pURL;
        private bool pSaveInCache;
        ZALVONOResourceResult<Object> pDataImage;
        /// <summary>
        /// When set, the raw downloaded bytes are written to this path, creating its folder first.
        /// This happens before any size check.
        /// </summary>
        public String SaveCopyAs { get; set; }
        /// <summary>
        /// Runs on the background thread as soon as a download returns without an exception, even
        /// if the payload is later treated as too short.
        /// </summary>
        public Action OnDownloadSuccess { get; set; }
        public object AttachedObject { get; set; }

        public event EventHandler Completed;
        
        /// <summary>
        /// Static, so every ImageLoader locks the same object. At most one cache recheck and
        /// download runs at a time across all loaders.
        /// </summary>
        private static String lckDownload = "LOCKER";
        public ImageLoader(BaseView view,CookieContainer CookieContainer)
        {
            pView = view;
            pCookieContainer = CookieContainer;
        }

        public void Break()
        {
           

        }

        /// <summary>
        /// Static and never reassigned after this initializer; when false, downloaded bytes are
        /// neither cached nor decoded.
        /// </summary>
        static private bool pUseInMemoryCache = true;
        /// <summary>
        /// A cached URL is served synchronously, and Completed is raised on the calling thread
        /// before this returns. Otherwise StartLoadImage is started on the thread pool and this
        /// returns at once.
        /// </summary>
        public void LoadFromUrl(String url,bool saveInCache)
        {
            pURL = url;
            pSaveInCache = saveInCache;
            if (DiskCache.CheckKey(pURL, true))
            { 
                // Cache found, do it now
                byte[] ImageAsStream = DiskCache.Get(pURL);
                // GetBitmap uses the URL as the identifier, so if a bitmap is already registered
                // for this view it is returned and the bytes go unused.
                pDataImage = pView.Context.ResourceManager.GetBitmap(pView, pURL, ImageAsStream);
                ImageAsStream = null;
                if (Completed != null) {
                    Completed(this, EventArgs.Empty);
                }
                return;
            }
            else { 
                Task.Run(new Func<Task>(this.StartLoadImage));
            }
        }

        public ZALVONOResourceResult<object> Image
        {
            get {
                return pDataImage;
            }
        }

        /// <summary>
        /// The cache-hit, download and download-failure paths each post Completed through the
        /// window's UI thread, so handlers can safely touch views from there.
        /// </summary>
        private async Task StartLoadImage()
        {

            await Task.Delay(1); // Wait to get the imageview allocated

            lock (lckDownload)
            {

                // The cache is checked again inside the lock, since another loader may have stored
                // this URL while this one waited. This path posts Completed to the UI thread.
                if (DiskCache.CheckKey(pURL, true))
                {
                    // Cache found, do it now
                    byte[] ImageAsStream = DiskCache.Get(pURL);
                    pDataImage = pView.Context.ResourceManager.GetBitmap(pView, pURL, ImageAsStream);
                    ImageAsStream = null;
                    pView.Window.RunOnUIThread(new Action(() =>
                    {
                        if (Completed != null)
                        {
                            Completed(this, EventArgs.Empty);
                        }
                    }));
                    return;
                }

                try
                {
                    // The cookie container the loader was built with is attached to each HTTP
                    // request, so the download carries the cookies it holds.
                    ILWebClient client = new ILWebClient(pCookieContainer);
                    // DownloadData blocks this pool thread while the static lock is held, so other
                    // loaders wait until this download finishes.
                    byte[] ImageAsStream = client.DownloadData(pURL);                    
                    if (!String.IsNullOrEmpty(SaveCopyAs))
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(SaveCopyAs);
                        System.IO.Directory.CreateDirectory(fi.DirectoryName);
                        System.IO.File.WriteAllBytes(SaveCopyAs, ImageAsStream);                        
                    }

                    if (OnDownloadSuccess != null) { 
                        OnDownloadSuccess();
                    }

                    // Payloads under 50 bytes are neither decoded nor cached; they are logged as
                    // ASCII text, and Completed still fires with Image unchanged.
                    if (ImageAsStream.Length < 50)
                    {
                        // nothing received, probably error
                        Console.WriteLine("StartLoadImage-DATA RECEIVED : " + Encoding.ASCII.GetString(ImageAsStream));
                    }
                    else
                    {
                        if (pUseInMemoryCache) { 
                            try
                            {
                                // The bytes are put in DiskCache before decoding, so a later
                                // LoadFromUrl for this URL takes the synchronous path even if
                                // decoding here fails.
                                DiskCache.Put(pURL, ImageAsStream);
                                ZALVONOResourceResult<object> elbero = pView.Context.ResourceManager.GetBitmap(pView, pURL, ImageAsStream);
                                // The byte-array GetBitmap path leaves ResourceID unset, so the
                                // URL is stored here.
                                elbero.ResourceID = pURL;
                                ImageAsStream = null;
                                pDataImage = elbero;


                            }
                            catch (System.Exception ex)
                            {
                                Console.WriteLine("IMAGE LOADER ERROR " + ex.Message);
                            }
                        }
                    }

                    pView.Window.RunOnUIThread(new Action(() =>
                    {
                        if (Completed != null)
                        {
                            Completed(this, EventArgs.Empty);
                        }
                    }));
                    ImageAsStream = null;
                }
                catch (System.Exception)
                {
                    // Any failure in the download or in writing SaveCopyAs ends here. Completed is
                    // still posted so that waiting handlers are released, with Image unchanged.
                    pView.Window.RunOnUIThread(new Action(() =>
                    {
                        if (Completed != null)
                        {
                            Completed(this, EventArgs.Empty);
                        }
                    }));
                    return;
                }
            }
        }

        /// <summary>
        /// WebClient subclass that attaches the given CookieContainer to each HttpWebRequest it
        /// creates; other request types pass through unchanged.
        /// </summary>
        class ILWebClient : WebClient
        {
            CookieContainer m_container;

            public ILWebClient(CookieContainer cc)
            {
                m_container = cc;
            }

            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest r = base.GetWebRequest(address);
                var request = r as HttpWebRequest;
                if (request != null)
                {
                    request.CookieContainer = m_container;
                }
                return r;
            }
        }

        
    }


    /// <summary>
    /// Keeps no bitmap store of its own. HasCachedResourceFor, CachedResourceFor,
    /// RegisterResourceInCache and UnRegisterResourceInCache come from ZALVONOResourceManagerBase
    /// and are called with a parent and an identifier.
    /// </summary>
    public class ZALVONOResourceManager : ZALVONOResourceManagerBase,  iZALVONOResourceManager
    {
        private bool pInitialized;
        private String pResourceBasePath;
        ZALVONOApplication pZALVONOApplication;
        Assembly pEXEAssembly;
        /// <summary>
        /// Extra known types for XmlSerializer. RegisterBaseAssemblies and RegisterAssembly append
        /// to this list with no duplicate check.
        /// </summary>
        List<Type> lstTypes = new List<Type>();

        public event ViewRequestedEventHandler ViewRequested;

        public ZALVONOResourceManager(ZALVONOApplication ZALVONOApplication)
        {
            this.pZALVONOApplication = ZALVONOApplication;    
            this.pCacheTypefaces = new Dictionary<string, object>();    
        }

        public void ClearCache()
        {
            
        }

        /// <summary>
        /// Maps short resource names such as "Main.xml" to full manifest names. A null value means
        /// the index is rebuilt on the next LoadView or LoadWidget.
        /// </summary>
        Dictionary<String, String> pResourcesIndex = null;
        /// <summary>
        /// Resets the resource index and sets the flag without which GetTypeface and GetBitmap by
        /// file name return empty results.
        /// </summary>
        internal void Initialize(String ResourceBasePath)
        {
            this.pResourcesIndex = null;
            
            this.pResourceBasePath = ResourceBasePath;
            this.pInitialized = true;
        }


        /// <summary>
        /// Needs RegisterEXEAssembly first. Returns null when the EXE assembly has no type with
        /// that full name.
        /// </summary>
        public Type GetViewTypeByName(string typeName) {
            return pEXEAssembly.GetType( typeName);
        }
        
        /// <summary>
        /// Collects every type in this library that is assignable to BaseWidget, including
        /// BaseWidget itself, so that XmlSerializer accepts them as derived elements.
        /// </summary>
        public void RegisterBaseAssemblies()
        {
            Assembly SourceAssembly = Assembly.GetExecutingAssembly();
            Assembly a = SourceAssembly;
            Type[] types = a.GetTypes();
            Type viewContainerType = typeof(BaseWidget);
            foreach (Type type in types)
            {
                if (viewContainerType.IsAssignableFrom(type))
                {                    
                    this.RegisterTypeForDeserialization( type);                    
                }
            }
        }

        /// <summary>
        /// Must run before the calls that read pEXEAssembly without a fallback, such as
        /// GetTypeface, GetAsStream and GetBitmap by file name.
        /// </summary>
        public void RegisterEXEAssembly(Assembly assembly, String assemblyName)
        {
            // Store EXE Assembly
            pEXEAssembly = assembly;

            // Add Views and Preferences for serialization
            RegisterAssembly(pEXEAssembly);
        }

        public Assembly EXEAssembly
        {
            get {
                return pEXEAssembly;
            }
        }


        /// <summary>
        /// Only CustomWidget-derived types are taken from the given assembly; a null assembly is
        /// ignored.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null)
            {
                return;
            }
            Assembly a = assembly;
            Type[] types = a.GetTypes();
            Type viewContainerType = typeof(Widgets.CustomWidget);
            foreach (Type type in types)
            {
                if (viewContainerType.IsAssignableFrom(type))
                {         
                    RegisterTypeForDeserialization(type);
                }
            }

           
        }

        void RegisterTypeForDeserialization(Type t)
        {
            lstTypes.Add(t);
        }

        /// <summary>
        /// Keeps the last two dot-separated parts of the name. For example, "App.Views.Main.xml"
        /// becomes "Main.xml". A name with no dot throws; of two names with the same short form,
        /// the first listed is indexed.
        /// </summary>
        String GetResourceShortName(String s)
        {
            String[] p = s.Split('.');
            return p[p.Length - 2] + "." + p[p.Length - 1];


        }
        /// <summary>
        /// Builds the index lazily from the EXE assembly, or from the entry assembly when none is
        /// registered. It then deserializes the named XML resource as a BaseView, with all
        /// registered types as extra types. contentView must be a short name in the index, or the
        /// lookup throws KeyNotFoundException.
        /// </summary>
        public BaseView LoadView(String contentView)
        {
            ViewRequestedEventArgs e = new ViewRequestedEventArgs();


            BaseView view = null;

            if (e.CancelLoad==false)
            {
                Assembly assCurrent = pEXEAssembly;
                if (assCurrent == null)
                {
                    assCurrent = Assembly.GetEntryAssembly();
                }                
                System.Console.WriteLine("*** LOAD VIEW ***");
                if (pResourcesIndex == null)
                {
                    this.pResourcesIndex = new Dictionary<string, string>();
                    string[] rs = assCurrent.GetManifestResourceNames();
                    foreach (String r in rs)
                    {
                        pResourcesIndex.TryAdd(GetResourceShortName(r), r);
                        System.Console.WriteLine("Indexed -> " + r);
                    }
                }



                String s = pResourcesIndex[contentView];
                Stream st = null;
                st = assCurrent.GetManifestResourceStream(s);
                XmlReader reader = XmlReader.Create(st);

                List<Type> extraTypes = new List<Type>();
                if (lstTypes != null)
                {
                    foreach (Type type in lstTypes)
                    {
                        extraTypes.Add(type);                      
                    }
                }

                // A new XmlSerializer is built on each call from the current type list, so types
                // registered later are picked up by the next load.
                XmlSerializer xmlSer = new XmlSerializer(typeof(BaseView), extraTypes.ToArray());
                view = (BaseView)(xmlSer.Deserialize(reader));
            }
            else {
                view = e.ViewToLoad;
            }
            return view;
        }

        void SetListType(Assembly a, List<Type> extraTypes) {
             
        }

        /// <summary>
        /// Uses the same index lookup as LoadView, but deserializes a CustomWidget and closes the
        /// resource stream afterwards.
        /// </summary>
        public Widgets.CustomWidget LoadWidget(String contentView)
        {

            Assembly assCurrent = pEXEAssembly;
            if (assCurrent == null)
            {
                assCurrent = Assembly.GetEntryAssembly();
            }
            System.Console.WriteLine("*** LOAD WIDGET ***");
            if (pResourcesIndex == null)
            {
                this.pResourcesIndex = new Dictionary<string, string>();
                string[] rs = assCurrent.GetManifestResourceNames();
                foreach (String r in rs)
                {
                    pResourcesIndex.TryAdd(GetResourceShortName(r), r);
                    System.Console.WriteLine("Indexed -> " + r);
                }
            }



            String s = pResourcesIndex[contentView];
            Stream st = null;
            st = assCurrent.GetManifestResourceStream(s);
            st.Position = 0;
            XmlReader reader = XmlReader.Create(st);

            List<Type> extraTypes = new List<Type>();
            if (lstTypes != null)
            {
                foreach (Type type in lstTypes)
                {
                    extraTypes.Add(type);
                }
            }

            XmlSerializer xmlSer = new XmlSerializer(typeof(Widgets.CustomWidget), extraTypes.ToArray());
            Widgets.CustomWidget view = (Widgets.CustomWidget)(xmlSer.Deserialize(reader));
            st.Close();
            st.Dispose();
            st = null;
            return view;
        }
        
        
        /// <summary>
        /// A null reference returns null instead of an empty result; otherwise its Path is resolved
        /// like a file name.
        /// </summary>
        public ZALVONOResourceResult<Object> GetBitmap( iDestroyableObject parent, FileReference fileReference)
        {
            if (fileReference == null)
            {
                return null;
            }
            return this.GetBitmap(parent, fileReference.Path);
        }

        public ZALVONOResourceResult<Object> GetBitmapFromFile(iDestroyableObject parent, string Filename)
        {
            return GetBitmapFromFile(parent, Filename, 0, 0);
        }

        /// <summary>
        /// A cache hit under the file path skips disk access entirely. Otherwise the file is opened
        /// and handed to the stream overload, which caches under the same path. OpenRead throws if
        /// the file is missing.
        /// </summary>
        public ZALVONOResourceResult<Object> GetBitmapFromFile(iDestroyableObject parent, string Filename, int MaxWidth, int MaxHeight)
        {
            if (HasCachedResourceFor(parent, Filename))
            {
                return this.CachedResourceFor(parent, Filename);
            }
            using (var stream = System.IO.File.OpenRead(Filename))
            {
                return this.GetBitmap(parent, Filename, stream,MaxWidth,MaxHeight);
            }

        }

        /// <summary>
        /// Only SVG names gain size parameters, so one SVG can be cached at several sizes. For
        /// example, "logo.svg" at 0x0 becomes "logo.svg?w=0&amp;h=0&amp;c=".
        /// </summary>
        public String GetResourceID(String FileName, int Width, int Height) {
            String resourceID = FileName;
            if (FileName.EndsWith(".svg"))
            {
                resourceID += "?w=" + Width.ToString() + "&h=" + Height.ToString() + "&c=";
            }
            return resourceID;
        }

        public Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            // UTF8Encoding(false) writes no byte-order mark, so the stream begins with the text
            // itself.
            var writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            writer.Write(s);
            writer.Flush();
            // The StreamWriter leaves the MemoryStream it wraps open, so the stream can still be
            // rewound after this.
            writer.Dispose();
            stream.Position = 0;
            return stream;
        }

        public ZALVONOResourceResult<Object> GetBitmap( iDestroyableObject parent, String ResourceIdentifier, byte[] data)
        {
            return GetBitmap(parent,  ResourceIdentifier, data, 0, 0);
            
        }

        /// <summary>
        /// The bytes are wrapped in a seekable MemoryStream, which the stream overload needs in
        /// order to rewind, and the stream is disposed after decoding.
        /// </summary>
        public ZALVONOResourceResult<Object> GetBitmap(iDestroyableObject parent, String ResourceIdentifier, byte[] data, int MaxWidth, int MaxHeight)
        {
            var st = new MemoryStream(data);
            var R = GetBitmap(parent, ResourceIdentifier, st, MaxWidth, MaxHeight);
            st.Close();
            st.Dispose();
            st = null;
            return R;
        }
        
        public void RemoveResourceFromCache(iDestroyableObject parent, String ResourceIdentifier)
        {
            base.UnRegisterResourceInCache(parent, ResourceIdentifier);        
        }

        public ZALVONOResourceResult<Object> GetBitmap( iDestroyableObject parent, String ResourceIdentifier, Stream s)
        {

            return this.GetBitmap( parent,  ResourceIdentifier, s, 0, 0);
        }

        /// <summary>
        /// Returns the cached result for this parent and identifier when one exists. Otherwise a
        /// non-null stream is decoded and the result is cached. A null stream gives an uncached
        /// result with null Output. The stream must be seekable, because it is read twice.
        /// </summary>
        public ZALVONOResourceResult<Object> GetBitmap( iDestroyableObject parent, String ResourceIdentifier, Stream s, int MaxWidth, int MaxHeight)
        {
            if (HasCachedResourceFor(parent, ResourceIdentifier))
            {
                return this.CachedResourceFor(parent, ResourceIdentifier);
            }
            ZALVONOResourceResult<Object> result = new ZALVONOResourceResult<object>();
            Bitmap elbero = null;
            if (s != null)
            {
                // Any non-zero limit takes the resize path, which applies no EXIF rotation.
                if (MaxWidth != 0 || MaxHeight != 0)
                {
                    // InJustDecodeBounds reads only the header into OutWidth and OutHeight without
                    // allocating pixels. This consumes the stream, hence the rewind below.
                    var options = new BitmapFactory.Options() { InJustDecodeBounds = true };
                    BitmapFactory.DecodeStream(s, null, options);
                    double inSampleSize = 1;

                    double sampleWidth = 1;
                    double sampleHeight = 1;

                    if (MaxWidth > 0 && (options.OutWidth > MaxWidth))
                    {
                        // This is integer division. For example, a 1000x600 image with limits
                        // 300x300 gives 1000/300 = 3 and 600/300 = 2.
                        sampleWidth = options.OutWidth / MaxWidth;
                    }
                    if (MaxHeight > 0 && (options.OutHeight > MaxHeight))
                    {
                        sampleHeight = options.OutHeight / MaxHeight;
                    }

                    // The larger factor wins, so in that example a sample size of 3 is requested.
                    // A side already within its limit keeps factor 1.
                    inSampleSize = System.Math.Max(sampleWidth, sampleHeight);

                    // Decode bitmap with inSampleSize set
                    options = new BitmapFactory.Options() { InSampleSize = (int)inSampleSize };
                    s.Position = 0;
                    elbero = BitmapFactory.DecodeStream(s, null, options);
                    // Resize keeping aspect ratio
                    var destRect = this.ScaleTo(elbero.Width, elbero.Height, MaxWidth, MaxHeight);
                    var oldElbero = elbero;
                    elbero = Bitmap.CreateScaledBitmap(oldElbero, (int)destRect.Width(), (int)destRect.Height(), true);
                    oldElbero.Recycle();

                    result.Output = elbero;
                }
                else
                {
                    s.Position = 0;
                    // Filename is null here, so the PNG shortcut in getImageOrientation does not
                    // apply and EXIF is read from the stream.
                    int orientation = getImageOrientation(null, s);

                    s.Position = 0;

                    Bitmap d = BitmapFactory.DecodeStream(s);
                    Android.Graphics.Matrix matrix = new Android.Graphics.Matrix();
                    matrix.PostRotate(orientation);

                    if (orientation == -1)
                    {
                        elbero = d;
                    }
                    else
                    {
                        // Applies the rotation matrix to produce the upright image, with filtering
                        // for smoother sampling.
                        elbero = Bitmap.CreateBitmap(d, 0, 0, d.Width, d.Height, matrix, true);
                    }
                    d = null;

                    result.Output = elbero;
                }

                // Only results from a real stream are registered, so a null stream is tried again
                // on the next call.
                RegisterResourceInCache(parent, ResourceIdentifier, result);
            }
            else
            {
                result.Output = null;
            }

            return result;
        }

        private Dictionary<String, Object> pCacheTypefaces;

        /// <summary>
        /// Resolves a TextStyle to an Android Typeface and caches it under the font registration
        /// key. Returns null when the manager is not initialized, when neither a name nor a default
        /// family exists, or when the key is not in InstalledFonts. It also returns null when
        /// loading the asset fails; such failures are not cached, so they are retried on the next
        /// call.
        /// </summary>
        public Object GetTypeface(TextStyle tsSource)
        {
            
            Object objFont = null;
            if (!pInitialized)
            {
                System.Diagnostics.Debug.WriteLine("ZALVONOResourceManager NOT INITIALIZED");
                return objFont;
            }

            

            String strFilename = tsSource.Name;

            if (String.IsNullOrEmpty(strFilename))
            {
                strFilename = pZALVONOApplication.ApplicationStyle.DefaultFontFamily;
            }

            if (!String.IsNullOrEmpty(strFilename))
            {
                // A weight of 0 counts as unset and maps to normal, and a null Italic counts as
                // upright.
                enumFontWeights weight = (tsSource.Weight == 0) ? enumFontWeights.fwNormal : tsSource.Weight;
                String fname = FontDefinition.GetRegistrationKey(strFilename, weight, (tsSource.Italic == null) ? false : tsSource.Italic.Value);
              
                if (pCacheTypefaces.ContainsKey(fname))
                {
                    return pCacheTypefaces[fname];
                }                

                FontDefinition fDefinition = null;
                if (pZALVONOApplication.ApplicationStyle.InstalledFonts.Contains(fname))
                {
                    fDefinition = pZALVONOApplication.ApplicationStyle.InstalledFonts[fname];
                }                
                if (fDefinition != null)
                {
                    string classResourceName = pEXEAssembly.GetName().Name + "." + fDefinition.TTFFilename.Replace("\\", ".");
                    Typeface fontFamily = null;
                    try {
                        // TTFFilename is used as an Android asset path; any exception leaves
                        // fontFamily null.
                        fontFamily = Typeface.CreateFromAsset(pZALVONOApplication.pAndroidContext.ApplicationContext.Assets, fDefinition.TTFFilename);
                    }
                    catch (System.Exception) { 
                    }

                    if (fontFamily != null) { 
                        if (!pCacheTypefaces.ContainsKey(fname))
                        {
                            pCacheTypefaces.Add(fname, fontFamily);
                        }
                    }
                    objFont = fontFamily;

                }
            }
            return objFont;
        }

        /// <summary>
        /// Project resources open as raw Android resources by their integer ID. Other names are
        /// read from the EXE assembly's manifest; for example, "img/a.png" in assembly "App"
        /// becomes "App.img.a.png". Returns null for an empty name or when no such manifest
        /// resource exists.
        /// </summary>
        public Stream GetAsStream(String fileReference)
        {
            if (!String.IsNullOrEmpty(fileReference))
            {
                if (pZALVONOApplication.CurrentProjectResourcesIndex != null && pZALVONOApplication.CurrentProjectResourcesIndex.ProjectResources.ContainsKey(fileReference))
                {
                    var uri = global::Android.Net.Uri.Parse("android.resource://" + pZALVONOApplication.GetPackageName() + "/Drawable/" + pZALVONOApplication.CurrentProjectResourcesIndex.ProjectResources[fileReference].ToString());
                    return pZALVONOApplication.GetApplicationContext().Resources.OpenRawResource(pZALVONOApplication.CurrentProjectResourcesIndex.ProjectResources[fileReference]);
                }
                else {
                    // Replace / with "."
                    String localFilename = pEXEAssembly.GetName().Name + "." + fileReference.Replace("/", ".").Replace("\\", ".");
                    return pEXEAssembly.GetManifestResourceStream(localFilename);
                }
            }
            return null;
        }

        public void ClearCacheFor(iDestroyableObject parent, String FileName)
        {
            ClearCachedResourceFor(parent, FileName);   
        }

        /// <summary>
        /// The cache lookup comes before the initialization check, so cached results stay
        /// available. Project drawables decode by resource ID, while embedded resources are handled
        /// by extension. GIFs are copied once to the documents folder and returned as a path, SVGs
        /// give null Output, and other images are decoded and rotated by EXIF orientation.
        /// </summary>
        public ZALVONOResourceResult<Object> GetBitmap( iDestroyableObject parent, String FileName)
        {
            if (HasCachedResourceFor(parent, FileName))
            {
                return this.CachedResourceFor(parent, FileName);
            }
            ZALVONOResourceResult<Object> result = new ZALVONOResourceResult<object>();
            
            if (!pInitialized)
            {
                System.Diagnostics.Debug.WriteLine("ZALVONOResourceManager NOT INITIALIZED");
                return result;
            }

            Bitmap elbero = null;            
            if (!String.IsNullOrEmpty(FileName))
            {
                // For names other than SVG this equals FileName; SVG names get the 0x0 size
                // suffix.
                result.ResourceID = GetResourceID(FileName, 0, 0);
                if (pZALVONOApplication.CurrentProjectResourcesIndex!=null && pZALVONOApplication.CurrentProjectResourcesIndex.ProjectResources.ContainsKey(FileName))
                {
                    Bitmap d = BitmapFactory.DecodeResource(pZALVONOApplication.pAndroidContext.Resources, pZALVONOApplication.CurrentProjectResourcesIndex.ProjectResources[FileName]);                    
                    result.Output = d;
                    RegisterResourceInCache(parent, FileName, result);          
                }
                else
                { 
          
                    // Replace / with "."
                    String classResourceName = pEXEAssembly.GetName().Name + "." + FileName.Replace("/", ".").Replace("\\", ".");
                    Stream s = null;               
                    s = pEXEAssembly.GetManifestResourceStream(classResourceName);
                    if (FileName.EndsWith(".gif"))
                    {
                        if (s != null)
                        {
                            // FileName is used as a relative path under the documents folder, so
                            // its subfolders are created first.
                            String localFilename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FileName);
                            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(localFilename));
                            var dataFile = new Java.IO.File(localFilename);
                            // The copy is written only once; an existing file is reused as it is.
                            if (!System.IO.File.Exists(localFilename))
                            {                                
                                byte[] elberoAsArray = null;
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    s.CopyTo(ms);
                                    elberoAsArray = ms.ToArray();
                                }
                                dataFile.CreateNewFile();
                                using (var os = new Java.IO.FileOutputStream(dataFile))
                                {
                                    os.Write(elberoAsArray);
                                }
                                                               
                            }
                            // Output here is the local path string, not a Bitmap, and GIF results
                            // are not registered in the cache.
                            result.Output = localFilename;
                        }
                        else
                        {
                            result.Output = null;
                        }
                    }
                    else if (FileName.EndsWith(".svg"))
                    {
                        if (s != null)
                        {
                            try {
                                result.Output = null;
                            }
                            catch (System.Exception) { 
                            }
                            s.Dispose();
                        }
                        else
                        {
                            result.Output = null;
                        }
                    }
                    else if (s != null)
                    {
                        try {
                            s.Position = 0;
                            int orientation = getImageOrientation(FileName, s);

                            s.Position = 0;

                            Bitmap d = BitmapFactory.DecodeStream(s);
                            Android.Graphics.Matrix matrix = new Android.Graphics.Matrix();
                            matrix.PostRotate(orientation);
                            
                            if (orientation == -1)
                            {
                                elbero = d;
                            }
                            else 
                            {
                                elbero = Bitmap.CreateBitmap(d, 0, 0, d.Width, d.Height, matrix, true);
                            }
                            d = null;
                        }
                        catch (System.Exception) {
                            // A decode failure still yields a result with null Output, and that
                            // result is cached below, so the resource is not decoded again for
                            // this parent.
                            elbero = null;
                        }
                        result.Output = elbero;
                        s.Dispose();
                        RegisterResourceInCache(parent, FileName, result);
                    }
                    else
                    {
                        result.Output = null;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the clockwise rotation in degrees from the EXIF orientation tag, as 0, 90, 180
        /// or 270. PNG names and devices below API level N skip EXIF, because ExifInterface's
        /// stream constructor needs that level.
        /// </summary>
        static int getImageOrientation(String Filename, Stream inputStream)
        {
            var orientation = 0;

            if (Filename != null && Filename.ToLower().EndsWith(".png"))
            {
                return orientation;
            }

            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.N)
            {
                return orientation;
            }
            // Only IOException is caught below, which leaves orientation at 0; other exceptions
            // reach the caller.
            try
            {
                // Reading EXIF consumes the stream, which is why callers rewind it before
                // decoding.
                var exif = new Android.Media.ExifInterface(inputStream);

                orientation = exif.GetAttributeInt(global::Android.Media.ExifInterface.TagOrientation, (int)global::Android.Media.Orientation.Normal);
                switch (orientation)
                {
                    case (int)global::Android.Media.Orientation.Rotate90:
                        orientation = 90;
                        break;
                    case (int)global::Android.Media.Orientation.Rotate180:
                        orientation = 180;
                        break;
                    case (int)global::Android.Media.Orientation.Rotate270:
                        orientation = 270;
                        break;
                    case (int)global::Android.Media.Orientation.Normal:
                        orientation = 0;
                        break;
                    // Mirrored and transposed orientations and unknown values all map to 0, so
                    // such images are shown with no rotation or flip.
                    default:
                        orientation = 0;
                        break;
                }
            }
            catch (System.IO.IOException)
            {
            }

            return orientation;
        }

        
        /// <summary>
        /// Fits the source inside the available box while keeping its aspect ratio, and centres it.
        /// For example, 400x200 in 100x100 gives width 100, height 50, and Y offset 25. A side
        /// of zero or less is not limited, so only the other side decides the size.
        /// </summary>
        Android.Graphics.RectF ScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            double aspectRatio = 0;
            double ScaledW = 0;
            double ScaledH = 0;

            double wRatio = availableW > 0 ? (double)sourceW / (double)availableW : 0;
            double hRatio = availableH > 0 ? (double)sourceH / (double)availableH : 0;

            // The side that overflows its box more decides the scale, and ties, including both
            // limits zero, take the height branch. For example, source 200x100 with limits 0x300
            // gives wRatio 0 and hRatio 0.33, so the result is height 300 and width 600.
            if (wRatio > hRatio)
            {
                aspectRatio = (double)sourceH / (double)sourceW;
                ScaledW = availableW;
                ScaledH = (int)(availableW * aspectRatio);
            }
            else
            {
                aspectRatio = (double)sourceW / (double)sourceH;
                ScaledH = availableH;
                ScaledW = (int)(availableH * aspectRatio);
            }

            // These offsets centre the scaled size in the box, but the callers in this file read
            // only Width and Height.
            double OffsetX = (availableW - ScaledW) / 2;
            double OffsetY = (availableH - ScaledH) / 2;

            return new RectF((float)OffsetX, (float)OffsetY, (float)(OffsetX + ScaledW), (float)(OffsetY + ScaledH));
        }
    }
}
