/*
 * Attribute that keeps four strings given at construction as settable properties (field type,
 * field value, category and description) for code that reads them through reflection.
 */
using System;

namespace Seldanor.MotionPlat.Commom
{
    public class ParameterInitAttribute : Attribute
    {
        public ParameterInitAttribute(string fieldType, string fieldValue, string category, string desc)
        {
            this.FieldType = fieldType;
            this.FieldValue = fieldValue;
            this.Category = category;
            this.Desc = desc;
        }

        public string FieldType { get; set; }

        public string FieldValue { get; set; }

        public string Category { get; set; }

        public string Desc { get; set; }
    }
}
