using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>The jobs on the saved returns: open, delete, status, backup, bulk change, settings and the conversions.</summary>
    public partial class FormMainBase
    {
        /// <summary>
        /// Shows a list of the returns; the open return and the property dialog reach it, so the title
        /// and the screens show afterwards what プロパティ has made of the open return.
        /// </summary>
        private DialogResult ShowDataList(FormOpenBase form_, string title_, DialogPropertyEdit dialog_)
        {
            if (title_ != null) form_.Text = title_;
            form_.MessageMan = messageManagerLambda;
            form_.PropertyEdit = dialog_;
            form_.userControlDataList1.DataManager = _dataManager;
            DialogResult result = form_.ShowDialog(this);
            UpdateTitle();
            RedrawMDIChildren();
            return result;
        }

        /// <summary>開く: the return chosen in the list opens.</summary>
        protected bool FormOpenShowProc(FormOpenBase form_, string title_, string helpId_, DialogPropertyEdit dialog_)
        {
            return ShowDataList(form_, title_, dialog_) == DialogResult.OK && DataOpen(form_.SelectedFile);
        }

        /// <summary>削除, ステータス変更: the list does the work.</summary>
        protected void DeleteStatusFormShowProc(FormOpenBase form_, DialogPropertyEdit dialog_)
        {
            ShowDataList(form_, null, dialog_);
        }

        protected void FormBackUpShowProc(FormBackup form_, string title_)
        {
            form_.Text = title_;
            form_.ShowDialog(this);
        }

        protected void ZeirishiIkkatuProc(FormSearch form_, FormZeirishiIkkatu.InvokeDataListColumnSet columnSet_)
        {
            using (FormZeirishiIkkatu form = new FormZeirishiIkkatu(form_, columnSet_, _dataManager, messageManagerLambda))
                form.ShowDialog(this);
        }

        /// <summary>設定: the settings saved take effect at once.</summary>
        protected void OptionFormShowProc(FormOptionSettingBase form_)
        {
            if (form_.ShowDialog(this) != DialogResult.OK) return;
            foreach (string key in debugTools) Toolbars.Tools[key].SharedProps.Visible = configManager.Setting.IsDebugMode;
            foreach (FormMDIBase child in MdiChildren.OfType<FormMDIBase>()) child.CalcColor = configManager.Setting.ColorIndex;
            SetTooltipEnabled();
        }

        /// <summary>
        /// データ繰越, 修正申告データ作成, 予定申告データ作成: the return chosen in the list opens and is
        /// converted, then saved beside it under the name the dialog gives, and that return opens.
        /// When the conversion fails or is cancelled, the chosen return opens as it was.
        /// </summary>
        protected void FormKurikoshiShowProc(FormOpenBase form_, Action<DataManager> convert_, string title_, string helpId_, DialogPropertyEdit dialog_)
        {
            if (ShowDataList(form_, title_, null) != DialogResult.OK || !DataOpen(form_.SelectedFile)) return;
            string path = _dataManager.FilePath;
            try
            {
                using (ProgressDialog2 progress = new ProgressDialog2 { Text = title_, Message = title_ + "中です" })
                {
                    _dataManager.ProgressDialog2 = progress;
                    progress.Show(this);
                    convert_(_dataManager);
                }
                string name = Path.GetFileNameWithoutExtension(path) + "_" + title_ + Path.GetExtension(path);
                if (dialog_.ShowDialog(this, _dataManager, Path.Combine(Path.GetDirectoryName(path), name)) != DialogResult.OK) throw new LambdaCancelException(title_);
                dialog_.Apply(_dataManager);
                _dataManager.Save(dialog_.FilePath);
                path = dialog_.FilePath;
            }
            catch (Exception ex)
            {
                if (!(ex is LambdaCancelException)) messageManagerLambda.MessageShow("M204", new[] { title_, ex.Message });
            }
            _dataManager.Modified = false;
            DataOpen(path);
        }
    }
}
