/*
 * Loads an assembly from a file path and drives a processor class in it by reflection, passing
 * data as DataSet objects. Calls rely on earlier state: CreateToolObject and CreateProcessorClass
 * need the loaded assembly, and InvokeProcess needs the ProcessorClass field set by
 * CreateProcessorClass. InvokeProcess runs the parameterless Process method, then GetData, and
 * keeps the returned DataSet as the current tool object. Failures there are written into the
 * DataSet's Error table instead of being thrown.
 */
using System;
using System.Data;
using System.Reflection;

namespace EC3.BaseTypes
{
	public class PlugMachine
	{
		private System.Reflection.Assembly CurrentAssembly;
        private System.Type ProcessorClass;
        private object ProcessorInstance;
        private System.Reflection.MethodInfo ProcessMethod;
		private System.Data.DataSet ToolData;
		private System.AppDomain ad;

		public PlugMachine()
		{
		}
		/// <summary>
		/// Same effect as the parameterless constructor followed by LoadAssembly; with the
		/// parameterless constructor, CurrentAssembly stays null until LoadAssembly runs.
		/// </summary>
		public PlugMachine(string DllPath)
		{
			CurrentAssembly = System.Reflection.Assembly.LoadFrom(DllPath);
			ad = System.AppDomain.CurrentDomain;
		}
		public void LoadAssembly(string DllPath)
		{
			CurrentAssembly = System.Reflection.Assembly.LoadFrom(DllPath);
			ad = System.AppDomain.CurrentDomain;
		}
		public void CreateToolObject(string ObjectClassName)
		{
			// Reset first, so a failed lookup or construction leaves an empty DataSet rather than
			// the previous tool object behind get_CurrentToolObject.
			ToolData = new DataSet();
			try
			{
				// Assembly.GetType returns null for an unknown name, so a missing class surfaces
				// as an exception from CreateInstance below rather than here.
				Type DataSetType = CurrentAssembly.GetType(ObjectClassName);
				try
				{
					ToolData = (DataSet) System.Activator.CreateInstance(DataSetType);
				}
				catch (Exception DatasetInstance)
				{
					if (DatasetInstance.InnerException == null)
					{
						DatasetInstance.Message.Insert(0,"Data Structure Inconsistence: ");
						throw DatasetInstance;
					}
					DatasetInstance.InnerException.Message.Insert(0,"Data Structure Inconsistence: ");
					throw DatasetInstance;
				}
			}
			catch (Exception ClassName)
			{
				// The inner catch rethrows into this handler, so it sees construction failures as
				// well as lookup failures and rethrows them in turn.
				if (ClassName.InnerException == null)
				{
					ClassName.Message.Insert(0,"Class Name Not Found: ");
					throw ClassName;
				}
				ClassName.InnerException.Message.Insert(0,"Class Name Not Found: ");
				throw ClassName;
			}
		}
		public DataSet get_CurrentToolObject()
		{
			return ToolData;
		}
		public void CreateProcessorClass(string ProcessorClassName,DataSet ToolData)
		{
			try
			{
				ProcessorClass = CurrentAssembly.GetType(ProcessorClassName);
				object[] constParams;
                constParams = new object[] { ToolData };
				try
				{
                    // Needs a public constructor taking a single DataSet; the argument is the
                    // ToolData parameter, not the field.
                    ProcessorInstance = Activator.CreateInstance(ProcessorClass, constParams);
				}
				catch (Exception ProcessorInstanceError)
				{
					if (ProcessorInstanceError.InnerException == null)
					{
						ProcessorInstanceError.Message.Insert(0,"Processor Structure Inconsistence: ");
						throw ProcessorInstanceError;
					}
					ProcessorInstanceError.InnerException.Message.Insert(0,"Processor Structure Inconsistence: ");
					throw ProcessorInstanceError;
				}
			}
			catch(Exception ProcessorClassError)
			{
				if (ProcessorClassError.InnerException == null)
				{
					ProcessorClassError.Message.Insert(0,"Class Name Not Found: ");
					throw ProcessorClassError;
				}
				ProcessorClassError.InnerException.Message.Insert(0,"Class Name Not Found: ");
				throw ProcessorClassError;
			}
		}
        public Type get_ProcessorClass()
        {
            return ProcessorClass;
        }
        public object get_ProcessorInstance()
        {
            return ProcessorInstance;
        }
        public void CreateProcessMethod(Type ProcessorClass)
        {
            try
            {
                // GetMethod returns null when there is no public Process, which leaves
                // ProcessMethod null for InvokeProcess; several public overloads make it throw
                // instead.
                ProcessMethod = ProcessorClass.GetMethod("Process");
            }
            catch (Exception ProcessMethodError)
            {
                if (ProcessMethodError.InnerException == null)
                {
                    ProcessMethodError.Message.Insert(0, "Processor Structure Inconsistence: ");
                    throw ProcessMethodError;
                }
                ProcessMethodError.InnerException.Message.Insert(0, "Processor Structure Inconsistence: ");
                throw ProcessMethodError;
            }
        }
        public MethodInfo get_ProcessMethod()
        {
            return ProcessMethod;
        }
        public DataSet InvokeProcess(MethodInfo ProcessMethod, object ProcessorInstance, DataSet CurrentData)
        {
            try
            {
                // Invoked with no arguments, so Process must be parameterless; reflection wraps
                // anything it throws in an exception whose InnerException holds the original.
                ProcessMethod.Invoke(ProcessorInstance, null);
                // Looked up on the ProcessorClass field, not on the type of the instance passed
                // in, so CreateProcessorClass must already have run.
                MethodInfo GetData = ProcessorClass.GetMethod("GetData");
                CurrentData = (DataSet)GetData.Invoke(ProcessorInstance, null);
                ToolData = CurrentData;
                return CurrentData;
            }
            catch (Exception e2)
            {
                // CurrentData is still the caller's argument here, because the GetData assignment
                // is the last step that can fail; it must already hold an Error table with at
                // least one row, or this handler throws.
                CurrentData.Tables["Error"].Rows[0]["flag"] = true;
                // Prefer the inner exception, since it carries the processor's own error rather
                // than the reflection wrapper.
                if (e2.InnerException != null)
                {
                    CurrentData.Tables["Error"].Rows[0]["ExceptionMessage"] = e2.InnerException.Message;
                    CurrentData.Tables["Error"].Rows[0]["BaseException"] = e2.InnerException.GetBaseException().ToString();
                    CurrentData.Tables["Error"].Rows[0]["StackTrace"] = e2.InnerException.StackTrace;
                    ToolData = CurrentData;
                    return CurrentData;
                }
                else
                {
                    CurrentData.Tables["Error"].Rows[0]["ExceptionMessage"] = e2.Message;
                    CurrentData.Tables["Error"].Rows[0]["BaseException"] = e2.GetBaseException().ToString();
                    CurrentData.Tables["Error"].Rows[0]["StackTrace"] = e2.StackTrace;
                    ToolData = CurrentData;
                    return CurrentData;
                }
            }
        }
	}
}
