/*
 * Keeps resizer overlay geometry finite and non-negative by coercing NaN or infinite lengths,
 * offsets and vectors to minimums, zero or a given fallback. Deltas are mapped through an ancestor
 * transform, or its inverse, by transforming the origin and the delta point and subtracting, so
 * any translation cancels and only scale or rotation applies. ResizeGridLength turns a pixel delta
 * into a new grid length, and drag offsets are clamped to the space left for the element. All
 * methods are stateless.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace AvalonDock.Controls
{
    /// <summary>
    /// Pure geometry/size helpers used by Avalon's resizer overlay logic.
    /// </summary>
    internal static class ResizerOverlaySizeHelper
    {
        /// <summary>
        /// Creates a non-negative size whose dimensions are coerced above or at a minimum by default.
        /// </summary>
        internal static Size Create(
            double width,
            double height,
            double minimumWidth = 0,
            double minimumHeight = 0)
        {
            return new Size(
                CoerceLength(width, minimumWidth),
                CoerceLength(height, minimumHeight));
        }

        /// <summary>
        /// Maps a layout-space delta into ancestor space. With no transform, or when the transform
        /// throws, the coerced delta is returned unchanged.
        /// </summary>
        internal static Vector TransformDelta(GeneralTransform transformToAncestor, Vector layoutDelta)
        {
            Vector safeLayoutDelta = CoerceVector(layoutDelta);

            if (transformToAncestor == null)
            {
                return safeLayoutDelta;
            }

            try
            {
                Point origin = transformToAncestor.Transform(new Point(0, 0));
                Point mapped = transformToAncestor.Transform(new Point(safeLayoutDelta.X, safeLayoutDelta.Y));
                // Subtracting the transformed origin removes translation; any non-finite component
                // falls back to that component of the untransformed delta.
                return CoerceVector(mapped - origin, safeLayoutDelta);
            }
            catch (InvalidOperationException)
            {
                return safeLayoutDelta;
            }
            catch (ArgumentException)
            {
                return safeLayoutDelta;
            }
        }

        /// <summary>
        /// Maps an ancestor-space delta back to layout space. With no transform or no inverse, the
        /// coerced input delta is returned.
        /// </summary>
        internal static Vector InverseTransformDelta(GeneralTransform transformToAncestor, Vector transformedDelta)
        {
            Vector safeTransformedDelta = CoerceVector(transformedDelta);

            try
            {
                GeneralTransform inverse = transformToAncestor?.Inverse;
                if (inverse == null)
                {
                    return safeTransformedDelta;
                }

                Point origin = inverse.Transform(new Point(0, 0));
                Point mapped = inverse.Transform(new Point(safeTransformedDelta.X, safeTransformedDelta.Y));
                return CoerceVector(mapped - origin, safeTransformedDelta);
            }
            catch (InvalidOperationException)
            {
                return safeTransformedDelta;
            }
            catch (ArgumentException)
            {
                return safeTransformedDelta;
            }
        }

        /// <summary>
        /// Star lengths keep their unit and are rescaled. Auto and pixel lengths always come back
        /// as pixels.
        /// </summary>
        internal static GridLength ResizeGridLength(
            GridLength current,
            double actualLength,
            double delta,
            double minimumLength)
        {
            // A non-finite delta becomes zero, so the length only moves toward the minimum.
            double currentLength = CoerceLength(actualLength, 0);
            double safeDelta = double.IsFinite(delta) ? delta : 0;
            double target = CoerceLength(currentLength + safeDelta, minimumLength);

            if (current.IsStar)
            {
                // A zero-size star track gives no ratio to scale by, so its weight is left as is.
                if (currentLength <= double.Epsilon)
                {
                    return current;
                }

                // The weight scales with the new size. For example, 2* at 100 px with delta 50
                // gives a target of 150 and a weight of 2 × 150 / 100 = 3*.
                double weight = current.Value * target / currentLength;
                if (!double.IsFinite(weight) || !(weight >= 0))
                {
                    return current;
                }

                return new GridLength(weight, GridUnitType.Star);
            }

            // Auto tracks grow from their rendered size, and pixel tracks from their stored value.
            // For example, Pixel 80 with delta 10 gives 90.
            double replacementBase = current.IsAuto ? currentLength : CoerceLength(current.Value, 0);
            return new GridLength(CoerceLength(replacementBase + safeDelta, minimumLength), GridUnitType.Pixel);
        }

        internal static double FiniteOrDefault(double value, double fallback = 0)
        {
            return double.IsFinite(value) ? value : fallback;
        }

        internal static double ClampOffset(double value, double availableLength, double elementLength)
        {
            // For example, available 300 and element 100 give a maximum of 200, so 250 becomes 200
            // and -10 becomes 0. If the element is larger than the space, the maximum is 0.
            double maximumOffset = CoerceLength(CoerceLength(availableLength, 0) - CoerceLength(elementLength, 0), 0);
            return Math.Min(Math.Max(FiniteOrDefault(value), 0), maximumOffset);
        }

        internal static double CalculateDragOffset(
            double initialOffset,
            double dragDelta,
            double availableLength,
            double elementLength)
        {
            double safeInitialOffset = FiniteOrDefault(initialOffset);
            double safeDragDelta = FiniteOrDefault(dragDelta);
            // A sum that overflows to infinity falls back to the starting offset.
            double candidate = FiniteOrDefault(safeInitialOffset + safeDragDelta, safeInitialOffset);
            return ClampOffset(candidate, availableLength, elementLength);
        }

        internal static double CoerceLength(double value, double minimum)
        {
            // A negative or non-finite minimum counts as 0, and a non-finite value becomes that
            // minimum.
            double safeMinimum = double.IsFinite(minimum) && minimum > 0 ? minimum : 0;
            if (!double.IsFinite(value))
            {
                return safeMinimum;
            }

            return Math.Max(value, safeMinimum);
        }

        private static Vector CoerceVector(Vector value, Vector fallback = default(Vector))
        {
            double fallbackX = double.IsFinite(fallback.X) ? fallback.X : 0;
            double fallbackY = double.IsFinite(fallback.Y) ? fallback.Y : 0;
            return new Vector(
                double.IsFinite(value.X) ? value.X : fallbackX,
                double.IsFinite(value.Y) ? value.Y : fallbackY);
        }
    }
}
