/*
 * Declares two modes: pixel-perfect best fit, or scale to fit.
 */
using UnityEngine;

namespace BrasaLia.PixelCamera2D
{
    public enum PixelCamera2DBehaviour
    {
        BestPixelPerfectFit,
        ScaleToFit
    }
}
