/*
 * Tests ResizerOverlaySizeHelper with literal numbers: resizing grid lengths, clamping drag
 * offsets, mapping deltas through a transform, and bounding a size, so each expected value is a
 * worked example of that arithmetic.
 */
using System.Windows;
using System.Windows.Media;
using AvalonDock.Controls;
using Xunit;

namespace AvalonDock.Tests
{
    public class ResizerOverlaySizeHelperTests
    {
        [Fact]
        public void ResizeGridLength()
        {
            // A weight of 2 with 100 and 50 gives 3, which matches 2 × (100 + 50) / 100, and a 0
            // second argument leaves the weight at 2.
            Assert.Equal(new GridLength(3, GridUnitType.Star),
                ResizerOverlaySizeHelper.ResizeGridLength(new GridLength(2, GridUnitType.Star), 100, 50, 0));
            Assert.Equal(new GridLength(2, GridUnitType.Star),
                ResizerOverlaySizeHelper.ResizeGridLength(new GridLength(2, GridUnitType.Star), 0, 50, 0));
            // Auto becomes an absolute 80 + 20 = 100, and an absolute 30 moved by -50 is raised to
            // the floor of 10.
            Assert.Equal(new GridLength(100),
                ResizerOverlaySizeHelper.ResizeGridLength(GridLength.Auto, 80, 20, 0));
            Assert.Equal(new GridLength(10),
                ResizerOverlaySizeHelper.ResizeGridLength(new GridLength(30), 30, -50, 10));
        }

        [Fact]
        public void DragOffsetIsClampedToTheAvailableSpace()
        {
            Assert.Equal(40, ResizerOverlaySizeHelper.CalculateDragOffset(10, 30, 100, 20));
            // 10 + 100 = 110 is capped at 100 - 20 = 80, and when the last argument exceeds the
            // second the result is 0 rather than negative.
            Assert.Equal(80, ResizerOverlaySizeHelper.CalculateDragOffset(10, 100, 100, 20));
            Assert.Equal(0, ResizerOverlaySizeHelper.ClampOffset(-5, 100, 20));
            Assert.Equal(0, ResizerOverlaySizeHelper.ClampOffset(30, 50, 80));
        }

        [Fact]
        public void DeltasMapThroughTheTransformWithoutItsTranslation()
        {
            MatrixTransform transform = new MatrixTransform(2, 0, 0, 2, 5, 0);
            MatrixTransform singular = new MatrixTransform(0, 0, 0, 0, 0, 0);

            // A scale of 2 doubles the delta and the inverse halves it, and the translation of 5
            // never shows in either result.
            Assert.Equal(new Vector(6, 2), ResizerOverlaySizeHelper.TransformDelta(transform, new Vector(3, 1)));
            Assert.Equal(new Vector(3, 1), ResizerOverlaySizeHelper.InverseTransformDelta(transform, new Vector(6, 2)));
            // A singular matrix, like a null transform, leaves the delta unchanged.
            Assert.Equal(new Vector(6, 2), ResizerOverlaySizeHelper.InverseTransformDelta(singular, new Vector(6, 2)));
            Assert.Equal(new Vector(3, 1), ResizerOverlaySizeHelper.TransformDelta(null, new Vector(3, 1)));
            Assert.Equal(new Vector(6, 2), ResizerOverlaySizeHelper.InverseTransformDelta(null, new Vector(6, 2)));
        }

        [Fact]
        public void CreateRaisesLengthsToTheirMinimum()
        {
            // Both -5 and NaN fall back to their minimums of 10 and 20.
            Assert.Equal(new Size(10, 20), ResizerOverlaySizeHelper.Create(-5, double.NaN, 10, 20));
        }
    }
}
