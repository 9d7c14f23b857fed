/*
 * Callback signature taking one ImageSpec argument and returning nothing.
 */
namespace QuameRio
{
    public delegate void ImageSpecCallback (ImageSpec spec);
}
