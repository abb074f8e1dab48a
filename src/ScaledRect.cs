using System;
using UnityEngine;

/// <summary>
/// Rectangle stored as percentages of a container, so layouts scale with screen resolution.
/// </summary>
[Serializable]
public class ScaledRect
{
  public float left;
  public float top;
  public float width;
  public float height;

  public ScaledRect(float left, float top, float width, float height)
  {
    this.left = left;
    this.top = top;
    this.width = width;
    this.height = height;
  }

  /// <summary>
  /// Converts percentages to pixels inside a container. For example, left=10 of width 800 at offset
  /// 0 gives x=80.
  /// </summary>
  public Rect RelativeRect(float offsetLeft, float offsetTop, float totalWidth, float totalHeight)
  {
    // An offset places the rect inside a group that is not at the screen origin.
    float left = offsetLeft + (this.left * totalWidth / 100.0f);
    float top = offsetTop + (this.top * totalHeight / 100.0f);
    float width = this.width * totalWidth / 100.0f;
    float height = this.height * totalHeight / 100.0f;
    return new Rect(left, top, width, height);
  }

  public Rect RelativeRect(Rect relativeRect)
  {
    return RelativeRect(relativeRect.x, relativeRect.y, relativeRect.width, relativeRect.height);
  }

  //This cast operator implicitly converts a ScaledRect into rect relative to whole screen.
  //it allows you to write
  //ScaledRect rect
  //GUI.BeginGroup (rect);
  public static implicit operator Rect(ScaledRect scaledRect)
  {
    // Uses the current screen size on every conversion, so the rect follows resolution and
    // orientation changes.
    return scaledRect.RelativeRect(0, 0, Screen.width, Screen.height);
  }
}
