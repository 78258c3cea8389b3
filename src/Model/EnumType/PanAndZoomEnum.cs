/*
 * Lists pan and zoom motions with explicit values from 0 to 33: pans, center zooms, zoom-ins
 * toward an edge or corner, and their shrinking counterparts.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum PanAndZoomEnum
    {
        /// <summary>
        /// None is zero, so a default value means no motion.
        /// </summary>
        None = 0,
        Automatic = 1,
        PanUpAlongTheLeftSide = 2,
        PanUp = 3,
        PanDownTheLeftSide = 4,
        PanUpAlongTheRightSide = 5,
        PanDown = 6,
        PanDownTheRightSide = 7,
        PanAlongTheTop = 8,
        PanRight = 9,
        PanToTheRightAlongTheBottom = 10,

        PanToTheLeftAlongTheTop = 11,
        PanLeft = 12,
        PanToTheLeftAlongTheBottom = 13,

        /// <summary>
        /// Values 14 to 16 act on the center, and two of them add a left or right rotation.
        /// </summary>
        MagnificationCenter = 14,
        ZoomInOnTheCenterAndRotateToTheLeft = 15,
        ZoomIOnTheCenterAndRotateToTheRight = 16,

        ZooInOnTheUpperLefSide = 17,
        ZoomInOnTop = 18,
        ZoomInOnTheUpperRightSide = 19,
        ZoomInOnTheRight = 20,
        ZoomInOnTheLowerRightSide = 21,
        ZoomInOnTheBottom = 22,
        ZoomInOnTheLowerLeftSide = 23,
        ZoomInOnTheLeft = 24,

        NarrowTheCenter = 25,
        /// <summary>
        /// Values 26 to 33 repeat the eight positions of 17 to 24 in the same order, so each is
        /// nine higher; for example, top is 18 zooming in and 27 zooming out.
        /// </summary>
        ZoomOutFromTheUpperLeft = 26,
        ZoomOutTheTop = 27,
        NarrowTheUpperRightSide = 28,
        ZoomOutOnTheRight = 29,
        ShrinkTheLowerRightSide = 30,
        ShrinkTheBottom = 31,
        NarrowTheLowerLeftSide = 32,
        ZoomOutOnTheLeft = 33
    }
}
