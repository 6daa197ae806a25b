/*
 * Shows a print preview built on HandPreviewDialog and adds the print and print-setting buttons.
 * The two option buttons raise the custom Option1_Click and Option2_Click events with the dialog's
 * ID. A true return from a subscriber redraws the preview. For a fixed set of report IDs, option 2
 * also rebuilds the drawing list through PrintHojin.Load, using whatever DataManager and RowIndex
 * hold at click time. The print button opens PrintKobetsuDialog with the current state and copies
 * the chosen printer back into the preview document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.Printing;

namespace Hand.Fendevio.Hojin30
{
    public class PrintPreviewDialog : HandPreviewDialog
    {
        #region フィールド

        /// <summary>データマネージャ</summary>
        private DataManager dataManager;

        /// <summary>
        /// 印字設定ボタンイベントハンドラ
        /// </summary>
        public delegate bool EventHandlerButtonClick(
            object sender, string id_);

        /// <summary>
        /// イベントハンドラ
        /// </summary>
        private EventHandlerButtonClick option1ClickHandler;
        /// <summary>
        /// Backing store for Option2_Click, called from ButtonPrintOption2_Click; it is null while
        /// nothing is subscribed.
        /// </summary>
        private EventHandlerButtonClick option2ClickHandler;

        /// <summary>選択位置</summary>
        private int rowIndex;

        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region プロパティ

        /// <summary>データマネージャ</summary>
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }

        /// <summary>印字設定ボタン1の表示／非表示</summary>
        public bool Option1
        {
            // Write-only; the value goes straight to the button's Visible flag, so callers can set
            // it at any time to show or hide the button.
            set { this.ButtonPrintOption1.Visible = value; }
        }

        /// <summary>印字設定ボタン2の表示／非表示</summary>
        public bool Option2
        {
            set { this.ButtonPrintOption2.Visible = value; }
        }

        /// <summary>印字設定ボタン3の表示／非表示</summary>
        public bool Option3
        {
            set { this.ButtonPrintOption3.Visible = value; }
        }

        #endregion

        #region イベント

        /// <summary>
        /// 印字設定１ボタンクリックイベント
        /// </summary>
        public event EventHandlerButtonClick Option1_Click
        {
            // Lock-free subscribe: read the current delegate, build a combined copy, then swap it
            // in only if the field still equals what was read. Delegates are immutable, so on a
            // lost race the loop retries from the value another thread stored.
            add
            {
                EventHandlerButtonClick handler = option1ClickHandler;
                EventHandlerButtonClick assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandlerButtonClick newHandler =
                        (EventHandlerButtonClick)System.Delegate.Combine(
                            assumedHandler, value);
                    // CompareExchange returns the field's actual prior value. If it equals
                    // assumedHandler, the swap happened and the loop ends; otherwise handler now
                    // holds the newer delegate for the next try.
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref option1ClickHandler, newHandler, assumedHandler);
                } while (handler != assumedHandler);
            }
            // Unsubscribe uses the same retry loop. Delegate.Remove drops the last matching entry,
            // leaves the list unchanged if value is absent, and yields null when the last handler
            // goes.
            remove
            {
                EventHandlerButtonClick handler = option1ClickHandler;
                EventHandlerButtonClick assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandlerButtonClick newHandler = (EventHandlerButtonClick)System.Delegate.Remove(
                        assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref option1ClickHandler, newHandler, assumedHandler);
                } while (handler != assumedHandler);
            }
        }

        /// <summary>
        /// 印字設定２ボタンクリックイベント
        /// </summary>
        public event EventHandlerButtonClick Option2_Click
        {
            // Same compare-and-swap pattern as Option1_Click, applied to option2ClickHandler.
            add
            {
                EventHandlerButtonClick handler = option2ClickHandler;
                EventHandlerButtonClick assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandlerButtonClick newHandler =
                        (EventHandlerButtonClick)System.Delegate.Combine(
                            assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref option2ClickHandler, newHandler, assumedHandler);
                } while (handler != assumedHandler);
            }
            remove
            {
                EventHandlerButtonClick handler = option2ClickHandler;
                EventHandlerButtonClick assumedHandler;
                do
                {
                    assumedHandler = handler;
                    EventHandlerButtonClick newHandler = (EventHandlerButtonClick)System.Delegate.Remove(
                        assumedHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref option2ClickHandler, newHandler, assumedHandler);
                } while (handler != assumedHandler);
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public PrintPreviewDialog()
        {
            // Sets the preview layout and hooks the Load and Shown handlers; the button click
            // handlers are attached later, in Load.
            InitializeComponent();
        }

        /// <summary>選択位置</summary>
        public int RowIndex { set { this.rowIndex = value; } }

        #endregion

        #region イベントハンドラ

        /// <summary>画面ロードイベントの処理です。</summary>
        private void PrintPreviewDialog_Load(object sender, EventArgs e)
        {
            // Attached on Load, so each Load adds one more subscription; a second Load on the same
            // instance would make each click run twice.
            this.ButtonPrintOut.Click +=
                new System.EventHandler(this.ButtonPrintOut_Click);
            this.ButtonPrintOption1.Click += new EventHandler(this.ButtonPrintOption1_Click);

            // 印字設定2ボタンテキスト
            this.ButtonPrintOption2.Text = "印字設定(&Q)";

            // Option 2 gets its caption and handler here, after the base class has created the
            // button.
            this.ButtonPrintOption2.Click +=
                new EventHandler(this.ButtonPrintOption2_Click);

        }

        /// <summary>
        /// 印字設定１ボタンクリックイベントハンドラです。</summary>
        public void ButtonPrintOption1_Click(object sender, EventArgs e)
        {
            // With no subscribers the click does nothing, not even a redraw.
            if (this.option1ClickHandler != null)
            {
                // For a multicast delegate only the last subscriber's bool is seen; true means
                // settings changed and the preview must be redrawn.
                if (this.option1ClickHandler(sender, ID))
                {
                    // Marks the preview stale so it repaints with the updated settings.
                    this.PreviewControl.InvalidatePreview();
                }
            }
        }

        /// <summary>
        /// 印刷設定２ボタンクリックイベントハンドラです。</summary>
        public void ButtonPrintOption2_Click(object sender, EventArgs e)
        {
            if (this.option2ClickHandler != null)
            {
                if (this.option2ClickHandler(sender, ID))
                {
   
                    // The empty case labels fall through to one shared body. For example, "H06262"
                    // rebuilds the draw list, while an unlisted ID skips the rebuild and only
                    // repaints.
                    switch (ID)
                    {
                            // 「様式第十七（その一）」帳票プレビュー
                        case "H06261":

                            // 「様式第十七（その二）」帳票プレビュー
                        case "H06262":

                            // 「様式第十七（その三）」帳票プレビュー
                        case "H06201":

                            //「人員月額総括表（様式第二十二別紙一）」帳票プレビュー
                        case "C06002":

                            // 1/12スライド印刷
                        case "C20000":

                            // 【コスト配分毎一覧】
                        case "C07001":

                            // 【医療保険分賃金台帳】帳票プレビュー
                        case "C20300":

                            // 再セットを行う
                            PrintClass clsP = PrintHojin.Load(
                                ID, this.dataManager);

                            // プレビューを再セット
                            clsP.SetSelectedItems(this.rowIndex);

                            // プレビュー用の描画アイテム一覧を新規に作成
                            this.Document.DrawClassList.Clear();
                            // Clear runs first so the rebuilt items replace the old ones rather
                            // than being appended after them.
                            this.Document.DrawClassList.AddRange(
                                clsP.DrawClasses);;

                            // 印刷物タイトルを設定
                            if (ID == "C07001")
                            {
                                // Only "C07001" takes the new document name, and the window
                                // caption follows it as 印刷プレビュー《name》.
                                this.Document.DocumentName = clsP.DocumentName;
                                this.Text = string.Format(
                                    "印刷プレビュー《{0}》", this.Document.DocumentName);
                            }

                            // Leaves the switch; the repaint below runs for listed and unlisted
                            // IDs alike.
                            break;
                    }

                    // プレビュー再描画
                    PreviewControl.InvalidatePreview();
                }
            }
        }

        /// <summary>
        /// 印刷ボタンクリックイベントハンドラです。
        /// </summary>
        private void ButtonPrintOut_Click(object sender, EventArgs e)
        {
            // Wait cursor and a disabled button block a second click while the dialog is open;
            // finally restores both, even after an error.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.ButtonPrintOut.Enabled = false;

            try
            {
                // using disposes the dialog once its printer has been read back.
                using (PrintKobetsuDialog dlg = new PrintKobetsuDialog())
                {
                    // Hands the child dialog this preview's report ID, document, data, messages
                    // and current page, so it works on the same state.
                    dlg.ID = this.ID;
                    dlg.Document = this.Document;
                    dlg.DataManager = this.DataManager;
                    dlg.MessageMan = this.MessageMan;
                    dlg.CurrentPageNo = this.CurrentPageNo;

                    // Cancel, or a printer name that IsValid rejects, leaves the preview's printer
                    // and layout unchanged.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        if (dlg.Printer.IsValid(dlg.Printer.PrinterName))
                        {
                            this.Printer = dlg.Printer;

                            //プレビューページに反映
                            this.Document.PrinterSettings = dlg.Printer.PrinterSettings;
                            // The printable area is copied with the settings so the page layout
                            // matches the newly chosen printer.
                            this.Document.PrintableRect = dlg.Printer.PrintableRect;

                            // Repaints so the preview reflects the new printer settings.
                            PreviewControl.InvalidatePreview();
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the dialog or the printer calls is caught here and reported
                // as message "M64".
                this.MessageMan.MessageShow("M64");
            }
            finally
            {
                this.ButtonPrintOut.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void PrintPreviewDialog_Shown(object sender, EventArgs e)
        {
            // Runs once the form is first displayed and gives the print button the focus, so Enter
            // prints straight away.
            this.ButtonPrintOut.Select();
        }

        #endregion

        #region Windows.Form 標準処理... //
        /// <summary> 使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is touched only on explicit disposal; the base class then releases its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // メモ: 以下の手順でプロパティを表示したり変更したりすることができます
        //    Windows Form デザイナを使って、このフォーム。
        //    コード エディタは使わないでください。
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Immediate;
            // 
            // PrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PrintPreviewDialog";
            this.Load += new System.EventHandler(PrintPreviewDialog_Load);
            this.Shown += new System.EventHandler(this.PrintPreviewDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
