// Stand-in for Unity's UI package (UnityEngine.UI): widgets keep their values so a run can be
// read; nothing is drawn.
using UnityEngine;

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Slider : Behaviour
	{
		float valueField;
		public float minValue;
		public float maxValue = 1f;
		public float value
		{
			get => valueField;
			set => valueField = Mathf.Clamp(value, minValue, maxValue);
		}
	}

	public class InputField : Behaviour
	{
		public string text = "";
	}
}
