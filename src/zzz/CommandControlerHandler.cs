namespace zzz
{
    using System;
    using System.Collections.Generic;
    using RenraNia.Writer.Commands;

    /// <summary>
    /// 处理命令模块控制器的对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class CommandControlerHandler
	{
        #region 构造函数

        /// <summary>
        /// 初始化对象
        /// </summary>
        protected CommandControlerHandler()
        {
        }
		#endregion

		/// <summary>
		/// 当前控制器
		/// </summary>
		public RenraNia.Writer.Commands.WriterCommandControler GetControler()
		{
			// Returns null until SetControler has been called.
			return _WriterControl;
		}
		private RenraNia.Writer.Commands.WriterCommandControler _WriterControl = null;
		/// <summary>
		/// 当前控制器
		/// </summary>
		public void SetControler(RenraNia.Writer.Commands.WriterCommandControler controler)
		{
			_WriterControl = controler;
		}

		/// <summary>
		/// 控制器提供的命令容器
		/// </summary>
		protected WriterCommandContainer GetCommandContainer()
		{
			// Both this method and GetControlerState dereference the controller without a check.
			// SetControler must be called first, or they throw NullReferenceException.
			return GetControler().z0ldk();
		}

		/// <summary>
		/// 获取控制器的状态
		/// </summary>
		protected bool GetControlerState()
		{
			// Reads the field directly, which is the same value GetControler returns.
			return _WriterControl.z0kdk();
		}

		#region 属性
		private RenraNia.Writer.Commands.InjectCommandHandlerList _CommandHandlers = null;
		/// <summary>
		/// 与命令相关的方法列表
		/// </summary>
		public RenraNia.Writer.Commands.InjectCommandHandlerList
			GetCommandHandlers()
		{
			// Created on first access and never replaced, since no setter exists. Every caller
			// shares one list instance for this object's lifetime, and the result is never null.
			if (_CommandHandlers == null)
			{
				_CommandHandlers = new InjectCommandHandlerList();
			}
			return _CommandHandlers;
		}

		#endregion

		/// <summary>
		/// 显示错误信息
		/// </summary>
		/// <param name="message">消息</param>
		public abstract void ShowErrorMessage(string message);


		/// <summary>
		/// 执行编辑器控件的内部命令
		/// </summary>
		/// <param name="methodName">命令名称</param>
		/// <param name="requireValue">是否需要返回值</param>
		/// <param name="parameter">参数</param>
		/// <returns>执行结果</returns>
		public abstract object ExecuteCommand(
			string methodName,
			bool requireValue,
			object parameter);

		/// <summary>
		/// 开始记录文档修改日期
		/// </summary>
		public abstract void BeginRecordModifyTime();

		/// <summary>
		/// 向文档编辑器注入命令处理器
		/// </summary>
		/// <param name="name">命令名</param>
		/// <param name="func">完成命令执行的方法</param>
		public abstract void InjectCommandHandler(
			string name,
			Delegate func);

		/// <summary>
		/// 执行保存文档操作,如果用户编辑了新文档，将会出现保存文件名对话框
		/// 需要前台应用程序重写此方法
		/// </summary>
		/// <returns>操作过程是否正常完成</returns>
		public abstract bool SaveDocument();

		/// <summary>
		/// 判断是否有写权限
		/// </summary>
		/// <returns>是否有写权限</returns>
		public abstract bool HasWritePower(string name);

		/// <summary>
		/// 插入编辑器命令绑定关系
		/// </summary>
		/// <param name="writerControl">控件</param>
		/// <param name="bindingInfo">绑定信息</param>
		public abstract void AddCommandBinding(
			object writerControl,
			CommandBindingInfo bindingInfo);

		/// <summary>
		/// 处理编辑器命令绑定关系
		/// </summary>
		/// <param name="writerControl">控件</param>
		/// <param name="bindingInfo">绑定信息</param>
		public abstract void ApplyCommandBinding(
			object writerControl,
			CommandBindingInfo bindingInfo);

		/// <summary>
		/// 是否在运行时
		/// </summary>
		/// <returns>是否处于运行时环境之中</returns>
		public abstract bool IsRuntime();

		/// <summary>
		/// 判断指定的命令是否可以当前命令状态下执行
		/// </summary>
		/// <param name="name">命令名称</param>
		/// <returns>是否可以执行</returns>
		public abstract bool IsCommandEnabled(string name);

		/// <summary>
		/// 按名称处理命令
		/// </summary>
		/// <param name="name">命令名称</param>
		public abstract void ProcessCommand(string name);

		/// <summary>
		/// 清除需要记住权限的功能ID号
		/// </summary>
		public abstract void ClearRememberedFunctionIDs();

		/// <summary>
		/// 执行编辑器控件的内部命令
		/// </summary>
		/// <param name="methodName">命令名称</param>
		/// <param name="requireValue">是否需要返回值</param>
		/// <param name="parameter">命令参数</param>
		/// <param name="checkPower">是否检查权限</param>
		/// <returns>返回值</returns>
		public abstract object ExecuteCommand(
			string methodName,
			bool requireValue,
			object parameter,
			bool checkPower);

		/// <summary>
		/// 获取功能的状态
		/// </summary>
		/// <param name="functionid">功能ID号</param>
		/// <param name="show">是否显示</param>
		public abstract int GetFunctionState(
			string functionid,
			bool show);

		/// <summary>
		/// 设置功能ID号列表
		/// </summary>
		/// <param name="functionIDs">功能ID号列表</param>
		public abstract void SetFunctionIDs(System.Collections.Generic.List<string> functionIDs);

		/// <summary>
		/// 检查指定的命令
		/// </summary>
		/// <param name="name">命令名称</param>
		public abstract bool CheckCommand(string name);

		/// <summary>
		/// 显示字段对话框
		/// </summary>
		public abstract void ShowFieldDialog();

		/// <summary>
		/// 关联控件对象
		/// </summary>
		/// <param name="control">控件</param>
		public abstract void AttachControl(object control);
	}
}
