using System;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    /// <summary>
    /// Maps a bundled file's project path to its compiled Android resource number. A project
    /// derives from it and fills ProjectResources in its constructor.
    /// </summary>
    public class ZALVONOProjectResourcesIndexBase
    {
        public Dictionary<String, int> ProjectResources { get; private set; }

        public ZALVONOProjectResourcesIndexBase()
        {
            ProjectResources = new Dictionary<String, int>();
        }
    }
}
