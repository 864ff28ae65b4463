/*
 * Checks the generated Resource ids by reflection. Every nested kind except Styleable must hold
 * const ids in package 0x7f that share one type byte and have no duplicates. Each Styleable index
 * must pick, from its array, either a framework id or the matching Resource.Attribute id.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace WiFiPlugWidgets.Tests
{
	public class ResourceTests
	{
		static FieldInfo[] Constants(Type kind)
		{
			// IsLiteral keeps const fields only, which drops Styleable's int[] arrays and leaves
			// the indices.
			return kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).ToArray();
		}

		[Fact]
		public void EachKindHoldsDistinctAppIdsOfOneType()
		{
			var kinds = typeof(Resource).GetNestedTypes().Where(t => t != typeof(Resource.Styleable)).ToArray();
			Assert.Contains(typeof(Resource.Layout), kinds);
			foreach (var kind in kinds)
			{
				var ids = Constants(kind).Select(f => (int)f.GetRawConstantValue()!).ToArray();
				Assert.NotEmpty(ids);
				Assert.All(ids, id => Assert.Equal(0x7f, (id >> 24) & 0xff));
				// For example, 0x7f030001 gives package 0x7f and type byte 0x03.
				Assert.Single(ids.Select(id => (id >> 16) & 0xff).Distinct());
				Assert.Equal(ids.Length, ids.Distinct().Count());
			}
		}

		[Fact]
		public void StyleableIndicesPickTheirAttributes()
		{
			var indices = Constants(typeof(Resource.Styleable));
			Assert.NotEmpty(indices);
			foreach (var index in indices)
			{
				// The name is split at the first underscore, so ActionBar_title gives array
				// ActionBar and attribute title.
				var split = index.Name.IndexOf('_');
				var array = (int[])typeof(Resource.Styleable).GetField(index.Name.Substring(0, split))!.GetValue(null)!;
				var attr = index.Name.Substring(split + 1);
				var id = array[(int)index.GetRawConstantValue()!];
				if (attr.StartsWith("android_"))
				{
					Assert.Equal(0x01, id >> 24);
				}
				else
				{
					Assert.Equal(typeof(Resource.Attribute).GetField(attr)!.GetRawConstantValue(), id);
				}
			}
		}
	}
}
