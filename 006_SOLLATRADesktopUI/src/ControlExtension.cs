/*
 * Adds two Control extensions: mouse dragging, which moves a control by however far the pointer
 * travels while a non-right button is held, and a property setter, which finds the property from a
 * lambda and moves the write onto the UI thread when needed. One set of static handlers and one
 * dictionary of pressed flags serve every draggable control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace SOLLATRA.Desktop.UI
{
    public static class ControlExtension
    {
        /// <summary>
        /// Press point in the pressed control's own coordinates; a single value shared by every
        /// draggable control and overwritten on each press.
        /// </summary>
        private static Size _mouseOffset;
        /// <summary>
        /// Registered controls, each mapped to whether a non-right button is currently held on it.
        /// </summary>
        private static readonly Dictionary<Control, bool> Draggables = new Dictionary<Control, bool>();
        /// <summary>
        /// Enabling an already registered control, or disabling one that is not registered, returns
        /// early, so the handlers are never attached or removed twice.
        /// </summary>
        public static void Draggable(this Control control, bool enable)
        {
            if(enable)
            {
                if(Draggables.ContainsKey(control))
                {
                    return;
                }
                Draggables.Add(control, false);
                control.MouseDown += control_MouseDown;
                control.MouseUp += control_MouseUp;
                control.MouseMove += control_MouseMove;
                control.Cursor = Cursors.SizeAll;
            }
            else
            {
                if(!Draggables.ContainsKey(control))
                {
                    return;
                }
                control.MouseDown -= control_MouseDown;
                control.MouseUp -= control_MouseUp;
                control.MouseMove -= control_MouseMove;
                Draggables.Remove(control);
            }
        }

        private delegate void SetPropertyThreadSafeDelegate<TResult>(
            Control @this,
            Expression<Func<TResult>> property,
            TResult value);

        /// <summary>
        /// Example: label.SetPropertyThreadSafe(() =&gt; label.Text, "x") resolves Text and checks
        /// it on the label's runtime type; off the UI thread, a synchronous Invoke re-enters this
        /// method there, and the property is then set by reflection.
        /// </summary>
        public static void SetPropertyThreadSafe<TResult>(this Control @this, Expression<Func<TResult>> property, TResult value)
        {
            var propertyInfo = (property.Body as MemberExpression)?.Member as PropertyInfo;
            // A lambda body that is not a property access leaves propertyInfo null, so nothing is
            // set.
            if(propertyInfo?.ReflectedType == null) return;

            if(propertyInfo == null ||
            !propertyInfo.ReflectedType.IsAssignableFrom(@this.GetType()) || @this.GetType().GetProperty(propertyInfo.Name, propertyInfo.PropertyType) == null)
            {
                throw new ArgumentException("The lambda expression 'property' must reference a valid property on this Control.");
            }
            if(@this.InvokeRequired) {
                @this.Invoke(new SetPropertyThreadSafeDelegate<TResult>(SetPropertyThreadSafe), new object[]{@this, property, value});
            }
            else {
                @this.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, @this, new object[] {value});
            }
        }

        private static void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) return;
            _mouseOffset = new Size(e.Location);
            Draggables[(Control) sender] = true;
        }

        private static void control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) return;
            Draggables[(Control) sender] = false;
        }

        private static void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) return;
            if(Draggables[(Control) sender])
            {
                // e.Location is relative to the control, so subtracting the press point gives the
                // step; pressed at (10,5) and moved to (14,8), the control shifts 4 right and 3
                // down.
                var mousePos = e.Location - _mouseOffset;
                ((Control) sender).Left += mousePos.X;
                ((Control) sender).Top += mousePos.Y;
            }
        }
    }
}
