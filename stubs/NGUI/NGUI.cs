// Stand-in for the NGUI widgets the game uses: plain fields for what the game sets, and
// tweeners that really animate from -> to over their duration after their delay. The enums of
// src/AnimationOrTween/ are the game's own.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;
	float alphaValue = 1f;

	/// <summary>NGUI keeps a widget's alpha between 0 and 1.</summary>
	public float alpha { get { return alphaValue; } set { alphaValue = Mathf.Clamp01(value); } }
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
	public Sprite sprite2D;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIInput : MonoBehaviour
{
	public string value = "";
}

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	public float delay;
	bool started;
	float startTime;

	protected abstract void Sample(float factor);

	void Update()
	{
		if (!started)
		{
			started = true;
			startTime = Time.time + delay;
		}
		if (Time.time < startTime) return;
		float factor = duration <= 0f ? 1f : Mathf.Clamp01((Time.time - startTime) / duration);
		Sample(factor);
		if (factor >= 1f) enabled = false;
	}

	void OnDisable() { started = false; }
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
	protected override void Sample(float factor) { transform.localScale = Vector3.Lerp(from, to, factor); }
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void Sample(float factor)
	{
		UIWidget widget = GetComponent<UIWidget>();
		if (widget != null) widget.alpha = from + (to - from) * factor;
	}
}
