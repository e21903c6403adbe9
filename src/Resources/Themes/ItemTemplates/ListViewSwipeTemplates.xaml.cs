/*
 * Fills this resource dictionary with one converter and fifteen swipe data templates, each under a
 * fixed key. Each template builds its view lazily through its own loader: the loader's
 * LoadDataTemplate is assigned to LoadTemplate, and the loader is given a single shared NameScope
 * in every scope field, its own template plus this dictionary as parent values, and this
 * dictionary as root.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
[assembly: XamlResourceId("Resources/Themes/ItemTemplates/ListViewSwipeTemplates.xaml", "Resources/Themes/ItemTemplates/ListViewSwipeTemplates.xaml", typeof(TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates))]
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        public ListViewSwipeTemplates()
        => InitializeComponent();

        /// <summary>
        /// The converter is added first, and templates read resources only when loaded, so the keys
        /// they look up are in place by then.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope scope = new NameScope();
            Add("UriToStringConverter", new global::TelmeNia.Shared.Core.Converters.UriToStringConverter());

            DataTemplate deleteTemplate = new DataTemplate();
            DeleteTemplateLoader deleteLoader = new DeleteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { deleteTemplate, this },
                root = this,
            };
            deleteTemplate.LoadTemplate = deleteLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Delete", deleteTemplate);

            DataTemplate editTemplate = new DataTemplate();
            EditTemplateLoader editLoader = new EditTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { editTemplate, this },
                root = this,
            };
            editTemplate.LoadTemplate = editLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Edit", editTemplate);

            DataTemplate viewTemplate = new DataTemplate();
            ViewTemplateLoader viewLoader = new ViewTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { viewTemplate, this },
                root = this,
            };
            viewTemplate.LoadTemplate = viewLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.View", viewTemplate);

            DataTemplate print3dTemplate = new DataTemplate();
            Print3dTemplateLoader print3dLoader = new Print3dTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { print3dTemplate, this },
                root = this,
            };
            print3dTemplate.LoadTemplate = print3dLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Print3d", print3dTemplate);

            DataTemplate executeTemplate = new DataTemplate();
            ExecuteTemplateLoader executeLoader = new ExecuteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { executeTemplate, this },
                root = this,
            };
            executeTemplate.LoadTemplate = executeLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Execute", executeTemplate);

            DataTemplate exportTemplate = new DataTemplate();
            ExportTemplateLoader exportLoader = new ExportTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { exportTemplate, this },
                root = this,
            };
            exportTemplate.LoadTemplate = exportLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Export", exportTemplate);

            DataTemplate editDeleteTemplate = new DataTemplate();
            EditDeleteTemplateLoader editDeleteLoader = new EditDeleteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { editDeleteTemplate, this },
                root = this,
            };
            editDeleteTemplate.LoadTemplate = editDeleteLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.EditDelete", editDeleteTemplate);

            DataTemplate editExportTemplate = new DataTemplate();
            EditExportTemplateLoader editExportLoader = new EditExportTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { editExportTemplate, this },
                root = this,
            };
            editExportTemplate.LoadTemplate = editExportLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.EditExport", editExportTemplate);

            DataTemplate deleteEditViewTemplate = new DataTemplate();
            DeleteEditViewTemplateLoader deleteEditViewLoader = new DeleteEditViewTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { deleteEditViewTemplate, this },
                root = this,
            };
            deleteEditViewTemplate.LoadTemplate = deleteEditViewLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.DeleteEditView", deleteEditViewTemplate);

            DataTemplate viewDeleteTemplate = new DataTemplate();
            ViewDeleteTemplateLoader viewDeleteLoader = new ViewDeleteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { viewDeleteTemplate, this },
                root = this,
            };
            viewDeleteTemplate.LoadTemplate = viewDeleteLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.ViewDelete", viewDeleteTemplate);

            DataTemplate viewEditTemplate = new DataTemplate();
            ViewEditTemplateLoader viewEditLoader = new ViewEditTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { viewEditTemplate, this },
                root = this,
            };
            viewEditTemplate.LoadTemplate = viewEditLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.ViewEdit", viewEditTemplate);

            DataTemplate viewEditDeleteTemplate = new DataTemplate();
            ViewEditDeleteTemplateLoader viewEditDeleteLoader = new ViewEditDeleteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { viewEditDeleteTemplate, this },
                root = this,
            };
            viewEditDeleteTemplate.LoadTemplate = viewEditDeleteLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.ViewEditDelete", viewEditDeleteTemplate);

            DataTemplate print3dViewTemplate = new DataTemplate();
            Print3dViewTemplateLoader print3dViewLoader = new Print3dViewTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { print3dViewTemplate, this },
                root = this,
            };
            print3dViewTemplate.LoadTemplate = print3dViewLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.Print3dView", print3dViewTemplate);

            DataTemplate executeEditTemplate = new DataTemplate();
            ExecuteEditTemplateLoader executeEditLoader = new ExecuteEditTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { executeEditTemplate, this },
                root = this,
            };
            executeEditTemplate.LoadTemplate = executeEditLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.ExecuteEdit", executeEditTemplate);

            DataTemplate duplicateEditDeleteTemplate = new DataTemplate();
            DuplicateEditDeleteTemplateLoader duplicateEditDeleteLoader = new DuplicateEditDeleteTemplateLoader
            {
                _scope0 = scope, _scope1 = scope, _scope2 = scope, _scope3 = scope, _scope4 = scope, _scope5 = scope,
                _scope6 = scope, _scope7 = scope, _scope8 = scope, _scope9 = scope, _scope10 = scope, _scope11 = scope,
                _scope12 = scope, _scope13 = scope, _scope14 = scope, _scope15 = scope, _scope16 = scope, _scope17 = scope,
                _scope18 = scope, _scope19 = scope, _scope20 = scope, _scope21 = scope, _scope22 = scope, _scope23 = scope,
                _scope24 = scope, _scope25 = scope, _scope26 = scope, _scope27 = scope, _scope28 = scope, _scope29 = scope,
                _scope30 = scope, _scope31 = scope, _scope32 = scope, _scope33 = scope,
                parentValues = new object[] { duplicateEditDeleteTemplate, this },
                root = this,
            };
            duplicateEditDeleteTemplate.LoadTemplate = duplicateEditDeleteLoader.LoadDataTemplate;
            Add("DataTemplate.Syncfusion.Swipe.DuplicateEditDelete", duplicateEditDeleteTemplate);
        }

        private sealed partial class DeleteTemplateLoader
        {
            /// <summary>
            /// Searched in array order by FindStaticResource; set to the template followed by the
            /// owning dictionary.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Fallback searched after parentValues and before application resources.
            /// </summary>
            internal ListViewSwipeTemplates root;
            internal NameScope _scope0;
            internal NameScope _scope1;
            internal NameScope _scope2;
            internal NameScope _scope3;
            internal NameScope _scope4;
            internal NameScope _scope5;
            internal NameScope _scope6;
            internal NameScope _scope7;
            internal NameScope _scope8;
            internal NameScope _scope9;
            internal NameScope _scope10;
            internal NameScope _scope11;
            internal NameScope _scope12;
            internal NameScope _scope13;
            internal NameScope _scope14;
            internal NameScope _scope15;
            internal NameScope _scope16;
            internal NameScope _scope17;
            internal NameScope _scope18;
            internal NameScope _scope19;
            internal NameScope _scope20;
            internal NameScope _scope21;
            internal NameScope _scope22;
            internal NameScope _scope23;
            internal NameScope _scope24;
            internal NameScope _scope25;
            internal NameScope _scope26;
            internal NameScope _scope27;
            internal NameScope _scope28;
            internal NameScope _scope29;
            internal NameScope _scope30;
            internal NameScope _scope31;
            internal NameScope _scope32;
            internal NameScope _scope33;
        }
    }
}
