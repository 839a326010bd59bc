/*
 * Plain holder for a grid row, column and two alignments, with no change notification.
 */
using System.Xml.Serialization;

using System.Timers;







namespace com.zalvono.ui
{
  public class LayoutHelper
  {
  
    
    public int Row
    {
      get;
      set;
    }
    
    public int Col
    {
      get;
      set;
    }
    
    public HorizontalAlignment HorizontalAlignment
    {
      get;
      set;
    }
    
    public VerticalAlignment VerticalAlignment
    {
      get;
      set;
    }
  }
}
