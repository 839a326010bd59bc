/*
 * Describes the dialog shown at each phase of a task run: before the asynchronous part, during it,
 * during a long run, after it, and on timeout, error and progress. Each phase gets a
 * ZALVONOTask2UIOptionsStateHandler holding a title, a message, and a dialog type or a custom
 * widget type with its dialog options. It also holds confirm and deny buttons, each with a label,
 * an action and a go-back flag.
 */
using System;

namespace com.zalvono.ui
{
    public class ZALVONOTask2UIOptions
    {
        public ZALVONOTask2UIOptionsStateHandler OnPreAsync;
        public ZALVONOTask2UIOptionsStateHandler OnAsync;
        public ZALVONOTask2UIOptionsStateHandler OnLongAsync;
        public ZALVONOTask2UIOptionsStateHandler OnAfterAsync;
        public ZALVONOTask2UIOptionsStateHandler OnTimeout;
        public ZALVONOTask2UIOptionsStateHandler OnError;
        public ZALVONOTask2UIOptionsStateHandler OnProgress;
    }
    public class ZALVONOTask2UIOptionsStateHandler
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public enumDialogType DialogType { get; set; }
        public Type CustomWidgetType { get; set; }
        public DialogOptions CustomWidgetDialogOptions { get; set; }
        public string ConfirmLabel { get; set; }
        public bool ConfirmGoBack { get; set; }
        public Action Confirm { get; set; }
        public string DenyLabel { get; set; }
        public bool DenyGoBack { get; set; }
        public Action Deny { get; set; }
    }
}
