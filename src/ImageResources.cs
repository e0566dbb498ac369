// Stand-in for the program's hidden image resources: it decodes nothing and returns a blank
// placeholder image.
using System.Drawing;

public static class ImageResources
{
    public static Image arz()
    {
        return new Bitmap(16, 16);
    }
}
