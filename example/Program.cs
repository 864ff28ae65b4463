using System;
using WiFiPlugWidgets;

// Reads ids as the app's own code does: a layout, a drawable and one styleable attribute.
Console.WriteLine("Layout.widget      0x{0:x8}", Resource.Layout.widget);
Console.WriteLine("Drawable.icon      0x{0:x8}", Resource.Drawable.icon);
Console.WriteLine("ActionBar[title]   0x{0:x8}", Resource.Styleable.ActionBar[Resource.Styleable.ActionBar_title]);
