// Stands in for the RemObjects SDK: base of the generated complex (structured) types.
using System;
using System.ComponentModel;
using System.Reflection;

namespace RemObjects.SDK.Types
{
    [Serializable]
    public abstract class ComplexType : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void TriggerPropertyChanged(string aPropertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(aPropertyName));
            }
        }

        /// <summary>Reads the public read/write properties by name; generated types override it.</summary>
        public virtual void ReadComplex(Serializer aSerializer)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(this, aSerializer.Read(property.Name, property.PropertyType, StreamingFormat.Default), null);
                }
            }
        }

        /// <summary>Writes the public read/write properties by name; generated types override it.</summary>
        public virtual void WriteComplex(Serializer aSerializer)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    aSerializer.Write(property.Name, property.GetValue(this, null), property.PropertyType, StreamingFormat.Default);
                }
            }
        }
    }
}
