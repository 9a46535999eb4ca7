/*
 * Turns a product query into a clickable card that shows the product's name and, if possible, its
 * image. The query is kept in the card's Tag, and the card's mouse press is routed to the query's
 * Click method.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Welroria.Modules.QuickSaleModule3.Class;

namespace Welroria.Modules.QuickSaleModule3.user_control
{
    public partial class uc_product : UserControl
    {
        
        public uc_product(QProductButtonQuery productButtonQuery)
        {
            InitializeComponent();
            // A null query leaves the card blank and unclickable.
            if (productButtonQuery != null)
            {
                productName.Content = productButtonQuery.ProductName;
                ProductCard.Tag = productButtonQuery;
                // Only a non-empty address is tried; any exception from parsing or loading it is
                // ignored, leaving no image.
                if (productButtonQuery.ProductImageURL!=null&& productButtonQuery.ProductImageURL.Length > 0)
                {
                    try
                    {
                        productImage.Source = new BitmapImage(new Uri((productButtonQuery.ProductImageURL)));
                    }
                    catch (Exception)
                    {

                    }
                }
                ProductCard.MouseDown += new MouseButtonEventHandler(productButtonQuery.Click);
            }
        }

    
        private void ProductCard_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }
    }
}
