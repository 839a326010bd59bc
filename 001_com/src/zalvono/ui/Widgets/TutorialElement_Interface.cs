/*
 * Tutorial enums: mask shapes, text placed above or below, next or previous navigation, and a
 * serializable four-way direction. Also a delegate that receives the TutorialElement of a step.
 */
using com.zalvono.ui.android.controls;
using com.zalvono.ui.Base;
using System;

namespace com.zalvono.ui.Widgets
{
    public enum TutorialMaskShapeEnum
    {
        InvariantShape,
        Rectangle,
        Oval,
        CircleOnMin,
        CircleOnMax
    }

    public enum TutorialTextPositionEnum
    {
        Above,
        Below
    }

    [Serializable]
    public enum enumDirection
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum enumTutorialDirection
    {
        Next,
        Previous
    }

    public delegate void TutorialNextStepEventHandler(Base.TutorialElement element);
}
