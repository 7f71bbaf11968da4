/*
 * Holds a width and height set in the constructor, and ToString renders them as "800 x 600", for
 * example.
 */
namespace Belvevik 
{
    public class GuiDescription
    {
       public  int mWidth;
       public  int mHeight;

       public GuiDescription(int w, int h)  {
           mWidth=w;
           mHeight=h;
       }

       public override string ToString()
       {
           return mWidth + " x " + mHeight;
       }

    }
}
