// Stand-in for helpers of the maker's base library, which can't be had here.
using System;
using System.Collections.Generic;
using System.Windows;
namespace DevExpress.Internal {
	public static class MathHelper {
		public static Point Rotate(Point point, double angle, Point center) {
			double radians = angle * Math.PI / 180;
			double cos = Math.Cos(radians), sin = Math.Sin(radians);
			double x = point.X - center.X, y = point.Y - center.Y;
			return new Point(center.X + x * cos - y * sin, center.Y + x * sin + y * cos);
		}
		public static Point OffsetPoint(Point point, Point offset) {
			return new Point(point.X + offset.X, point.Y + offset.Y);
		}
	}
	public static class EnumerableExtensions {
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) {
			foreach(T item in source)
				action(item);
		}
	}
}
