/*
 * Base class for stored records, plus attributes that check their properties. A record starts with
 * ID -1, meaning it has not been stored yet. ModelSetBase gives it an ID when it is added and
 * flags it through Remove. CheckData reads every validation attribute on the record's public
 * properties and collects the problems it finds. Only ID is a data member; Saved and Deleted are
 * left out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;
using GarveNia;
using System.IO;

namespace GarveNia
{
    [DataContract]
    public abstract class Model
    {
        [DataMember(Name = "id")]
        public int ID { get; internal set; }
        protected Model()
        {
            // -1 marks a record that no set has given an ID yet.
            ID = -1;
        }
        [IgnoreDataMember]
        public bool Saved
        {
            get
            {
                return ID != -1;
            }
        }
        [IgnoreDataMember]
        public bool Deleted
        {
            get;
            private set;
        }
        /// <summary>
        /// Walks the runtime type's public properties, inherited attributes included, and asks
        /// every ModelFieldValidateAttribute for a state. Every state other than None adds one
        /// entry to errors, but only Error makes the result false, so the other states are reported
        /// without failing the check. errors must not be null.
        /// </summary>
        public virtual bool CheckData(List<IDataError> errors)
        {
            bool retval = true;
            foreach (var p in GetType().GetProperties())
            {
                foreach (var att in p.GetCustomAttributes(true))
                {
                    var att2 = att as ModelFieldValidateAttribute;
                    if (att2 != null)
                    {
                        var state = att2.GetDataState(p.GetValue(this, null));
                        if (state != DataErrorType.None)
                        {
                            if (state == DataErrorType.Error)
                                retval = false;
                            errors.Add(new DataError { Data = this, DataMember = new string[] { p.Name }, ErrorType = state, Message = att2.Message });
                        }
                    }
                }
            }
            return retval;
        }
        public virtual void Remove()
        {
            // Only flags the record; ModelSetBase.Commit drops flagged records.
            Deleted = true;
        }

    }

    /// <summary>
    /// Derived checks map a property value to a DataErrorType; Message is copied into every
    /// DataError they cause.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public abstract class ModelFieldValidateAttribute : Attribute
    {
        public abstract DataErrorType GetDataState(object obj);
        public string Title { get; set; }
        public string Message { get; set; }
    }
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class NotNullAttribute : ModelFieldValidateAttribute
    {

        public NotNullAttribute()
        {
            Message = Resources.ExceptionNames.ValueCanNotBeNullOrEmptyException;
        }
        public override DataErrorType GetDataState(object obj)
        {
            // Any value that is not a non-empty string counts as an error, including values of
            // other types.
            if (string.IsNullOrEmpty(obj as string))
                return DataErrorType.Error;
            return DataErrorType.None;
        }
    }
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class DirectoryExistsAttribute : ModelFieldValidateAttribute
    {
        public DirectoryExistsAttribute()
        {
            Message = Resources.ExceptionNames.DirectoryNotExistsException;
        }
        public override DataErrorType GetDataState(object obj)
        {
            // Directory.Exists returns false for null, so null, empty and non-string values are
            // all errors.
            if (!Directory.Exists(obj as string))
                return DataErrorType.Error;
            return DataErrorType.None;
        }
    }
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class FileExistsAttribute : ModelFieldValidateAttribute
    {
        public bool AllowNull
        {
            get;
            private set;
        }
        public FileExistsAttribute(bool allowNull = false)
        {
            Message = Resources.ExceptionNames.FileNotExistsException;
            AllowNull = allowNull;
        }
        public override DataErrorType GetDataState(object obj)
        {
            // With AllowNull, null, empty and non-string values pass. Without it they fail,
            // because File.Exists returns false for null.
            if (AllowNull && string.IsNullOrEmpty(obj as string))
                return DataErrorType.None;
            if (!File.Exists(obj as string))
                return DataErrorType.Error;
            return DataErrorType.None;
        }
    }
}
