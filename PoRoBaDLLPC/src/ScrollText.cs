/*
 * Shows word-wrapped text on a custom-drawn WinForms control, keeping only the most recent lines.
 * splitText breaks input into lines of about charCount characters; addText appends them, trims the
 * list to maxLines, moves first so the newest lines are visible, and repaints at once. OnPaint
 * copies the background bitmap, draws lineCount lines starting at first, and puts the result onto
 * the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace PoRoBaDLLPC
{
  public class ScrollText : Control
  {
    //--Fields-----------------------------
    Bitmap backPic;
    Bitmap pic;
    static float _FontHeight = 6.5f;
    Font font = new Font(FontFamily.GenericSansSerif, _FontHeight, FontStyle.Regular);
    Brush brush = MyBrushes.White;
    ArrayList msg; //--Text--------------------------------
    short maxLines = 10;
    short lineCount = 1;
    short charCount = 30;
    short first = 0;
    Point pt;
    bool dragging = false;

    #region --Constructors-----------------------------
    /// <summary>
    /// charCount is set before splitText, which reads it, and Size before createPic, which sizes
    /// its default bitmap from Width and Height.
    /// </summary>
    public ScrollText(string text, Point location, System.Drawing.Size size, short lineCount, short charCount, Bitmap backPic, Control parent)
    {
      this.charCount = charCount;
      msg = splitText(text);
      Location = location;
      Size = size;
      this.backPic = createPic(backPic);
      this.lineCount = lineCount;
      Parent = parent;
    }
    #endregion
    #region --Methods-----------------------------
    private Bitmap createPic(Bitmap bmp)
    {
      if (bmp != null) return bmp;
      else
      {
        bmp = new Bitmap(Width, Height);
        using (Graphics g = Graphics.FromImage(bmp)) g.FillRectangle(MyBrushes.DS, 0, 0, Width, Height);
        return bmp;
      }
    }
    protected override void OnPaint(PaintEventArgs e)
    {
      // The previous frame's bitmap is disposed before a fresh copy of the background is drawn on.
      if (pic != null) pic.Dispose();
      pic = new Bitmap(backPic);
      Graphics g = Graphics.FromImage(pic);
      // A single line is drawn at (1,1); several lines are stacked font.Height apart from y = 0,
      // skipping indices past the list.
      if (msg.Count > 1)
      {
        for (int i = first; i < first + lineCount; i++)
          if (i < msg.Count)
            g.DrawString((string)msg[i], font, brush, 1, font.Height * (i - first));
      }
      else g.DrawString(msg[0].ToString(), font, brush, 1, 1);
      g.Dispose();
      e.Graphics.DrawImage(pic, 0, 0);
    }
    /// <summary>
    /// Calls OnPaint directly on a new Graphics, so the control redraws immediately instead of
    /// waiting for Invalidate.
    /// </summary>
    private void rePaint() { using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, Bounds)); }

    public void addText(string addText)
    {
      ArrayList temp = splitText(addText);
      if (temp.Count >= maxLines)
      {
        msg = temp;
        first = 0;
      }
      else
      {
        if (msg.Count + temp.Count > maxLines)
          msg.RemoveRange(0, msg.Count - (maxLines - temp.Count));
        first = (short)Math.Max(0, msg.Count + temp.Count - lineCount);
        msg.AddRange(temp);
      }
      // Text is rebuilt from the wrapped lines, so the input's line breaks do not survive in it.
      Text = "";
      for (short i = 0; i < msg.Count; i++)
        Text += (string)msg[i];
      rePaint();
    }
    private ArrayList splitText(string str)
    {
      int i, n;
      string recText;
      ArrayList textList = new ArrayList();
      foreach (string line in str.Split("\n".ToCharArray()))//remove new Line characters an create new array with each component filled with one line
      {
        string[] temp = line.Split(" ".ToCharArray());
        n = 0;
        recText = "";
        for (i = 0; i < temp.Length; i++)//split the words
        {
          // Only the word length is tested, not its trailing space, so with charCount 10 "aa bbb
          // cccc" yields "aa bbb " and "cccc ".
          if (n + temp[i].Length <= charCount)//after the word inserting the number of characters in the line being smaller then the charCount when the new word gets added
          {
            recText += temp[i] + " ";//add word to string
            n += temp[i].Length + 1;//loop count
          }
          else
          {
            textList.Add(recText);//add the full string to the arraylist as a component
            recText = temp[i] + " ";//recreate the textString
            n = temp[i].Length + 1;//restart loop count
          }
        }
        if (!recText.Equals(""))
          textList.Add(recText);//last word will be added anyway
      }
      return textList;
    }
    public void setText(string str)
    {
      // Unlike addText, neither Text nor the screen is updated here.
      msg = splitText(str);
      first = 0;
    }
    private void scrollUp()
    {
      if (first > 0)
        first--;
    }
    private void scrollDown()
    {
      // Keeps first at most msg.Count - lineCount so a full page stays visible.
      if (first < msg.Count - lineCount)
        first++;
    }
    /// <summary>
    /// Left empty so the default background fill is skipped; OnPaint draws the background bitmap
    /// itself.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
    }
    #endregion
    protected override void OnMouseUp(MouseEventArgs e)
    {
      dragging = false;
      base.OnMouseUp(e);

    }
  }
}
