/*
 * Turns an object into one text line by joining the string forms of its public instance
 * properties, then adding a newline.
 */
using System;
using System.Reflection;

namespace Capa_Negocio.EnlaceContable.Sage_Contaplus
{
    public class SageLinea
    {
        public override string ToString()
        {
            string ret = String.Empty;
            PropertyInfo[] properties = this.GetType().GetProperties(
                BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo propertyInfo in properties)
            {
                // Convert.ToString returns an empty string for a null value.
                ret += Convert.ToString(propertyInfo.GetValue(this, null));
            }
            ret += Environment.NewLine;
            return ret;
        }
    }
}
