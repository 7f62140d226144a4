/*
 * Base for the CRM property editors, giving them one highlight look for rows they change: a dark
 * red background without gradient and white text. It is created on the first read of RowAppearance
 * and then reused for every row.
 */
using Infragistics.Win;
using System.Drawing;

namespace DraraNo
{
    /// <summary>
    /// CRM_Property_Common
    /// </summary>
    public class CRM_Property_Common
    {
        private Appearance _rowAppear;

        public CRM_Property_Common()
            : base()
        {
        }

        protected Appearance RowAppearance
        {
            get
            {
                if (_rowAppear == null)
                {
                    _rowAppear =  new Appearance()
                    {
                        BackColor = Color.DarkRed,
                        BackColor2 = Color.DarkRed,
                        BackGradientStyle = GradientStyle.None,
                        ForeColor = Color.White
                    };
                }

                return _rowAppear;
            }
        }
    }
}
