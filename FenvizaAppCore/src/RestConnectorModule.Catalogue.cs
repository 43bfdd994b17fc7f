/*
 * Loads catalogue data from the server's api/categories and api/products endpoints and maps the
 * JSON into app-side items. Each category method first loads a parent category by id and adds one
 * output entry per child, in server order. It then starts one parallel task per child, and each
 * task fills only its own entry after finding it by id. Entries are all added before any task
 * starts, so the tasks never resize the shared list. GetShopsGlobalCategoriesAsync,
 * GetShopsProductsCategoryAsync and GetProductAsync swallow any exception and return an empty
 * result, while GetRestaurantProductsCategoryAsync returns whatever it had built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fenviza.AppCore.RestApiResponses;
using Newtonsoft.Json;
using Fenviza.AppLocalize;

namespace Fenviza.AppCore
{
	/// <summary>
	/// Реализация связи с сервером
	/// </summary>
	// ReSharper disable once IdentifierTypo
	public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
	{
		/// <summary>
		/// Returns one CategoryGlobalItem per child of category shopId, each holding that child's
		/// own children as CategoryItems. For example, shop 5 with children 10 and 11 costs three
		/// requests: api/categories/5, then 10 and 11 in parallel.
		/// </summary>
		public async Task<List<CategoryGlobalItem>> GetShopsGlobalCategoriesAsync(int shopId)
		{
			var outShopsGlobalCategories = new List<CategoryGlobalItem>();
			try
			{
				var result = await _httpClient.GetStringAsync($"api/categories/{shopId}");
				var categoriesResult = JsonConvert.DeserializeObject<RestApiResponses.Category>(result);
				var categories = categoriesResult.Children;

				var taskList = new List<Task>();

				// Entries are created here, before the tasks run, so each task below only looks up
				// an existing entry and sets a property on it.
				outShopsGlobalCategories.Capacity = categories.Count;
				foreach (var category in categories)
				{
					outShopsGlobalCategories.Add(new CategoryGlobalItem { Id = category.Id, Name = category.Name, Photo = category.Photo });
				}
				foreach (var categoryGlobal in categories)
				{
					taskList.Add(Task.Run(async () =>
                    {
                        var categoriesItems = new List<CategoryItem>();
                        var result = await _httpClient.GetStringAsync($"api/categories/{categoryGlobal.Id}");
                        var categoryResult = JsonConvert.DeserializeObject<RestApiResponses.Category>(result);
                        categoriesItems.Capacity = categoryResult.Children.Count;
                        foreach (var child in categoryResult.Children)
                        {
                            categoriesItems.Add(
                                new CategoryItem { Id = child.Id, Name = child.Name, Photo = child.Photo });
                        }

                        // A child with no sub-categories is listed under itself, so every global
                        // category ends with at least one item.
                        if (categoriesItems.Count == 0)
                        {
                            categoriesItems.Add(
                                new CategoryItem
                                    { Id = categoryGlobal.Id, Name = categoryGlobal.Name, Photo = categoryGlobal.Photo });
                        }

                        // Matching uses the first entry with this id, so if two children share an
                        // id, both tasks write to that first entry.
                        outShopsGlobalCategories.FirstOrDefault(x => x.Id == categoryGlobal.Id)
                            .CategoryItems = categoriesItems;
                    })
                    );
				}
				await Task.WhenAll(taskList);
			}
			catch (Exception)
			{
				// Drops partly filled entries, so callers get either the full result or an empty
				// list.
				outShopsGlobalCategories = new List<CategoryGlobalItem>();
			}

			return outShopsGlobalCategories;
		}

		/// <summary>
		/// Works like GetShopsProductsCategoryAsync, but when the category has no children its own
		/// products go into a single entry with an empty name.
		/// </summary>
		public async Task<List<ProductsCategoryItem>> GetRestaurantProductsCategoryAsync(int restaurantId)
		{
            var output = new List<ProductsCategoryItem>();
            try
            {
                var result =
                    await _httpClient.GetStringAsync($"api/categories/{restaurantId}");
                var category = JsonConvert.DeserializeObject<Category>(result);
                var children = category.Children;
                var taskList = new List<Task>();
                output.Capacity = children.Count;
                if (children.Count == 0)
                {
                    // Id stays at its default here, and products are fetched using the parent
                    // category's id.
                    var productsCategoryItem = new ProductsCategoryItem { CategoryName = string.Empty } ;
                    productsCategoryItem.Products = await GetShopsProductsAsync(category.Id);
                    output.Add(productsCategoryItem);
                }
                else
                {
                    foreach (var item in children)
                    {
                        output.Add(new ProductsCategoryItem { Id = item.Id, CategoryName = item.Name });
                    }

                    foreach (var categoryGlobal in children)
                    {
                        taskList.Add(Task.Run(async () =>
                        {
                            // The entry was added in the loop above, and each task sets Products
                            // only on its own entry.
                            var productsCategoryItem = output.FirstOrDefault(x => x.Id == categoryGlobal.Id);
                            productsCategoryItem.Products = await GetShopsProductsAsync(categoryGlobal.Id);
                        }));
                    }

                    await Task.WhenAll(taskList);
                }

                return output;
            }
            catch (Exception)
            {
                // ignored
            }

            // The catch keeps output, so a failure after the entries were added returns them with
            // some Products possibly unset.
            return output;
        }

		/// <summary>
		/// Same two-stage pattern as GetShopsGlobalCategoriesAsync, but each entry's Products come
		/// from GetShopsProductsAsync for the child's id, and there is no fallback when the list of
		/// children is empty.
		/// </summary>
		public async Task<List<ProductsCategoryItem>> GetShopsProductsCategoryAsync(int shopId)
		{
			var outProductsCategory = new List<ProductsCategoryItem>();
			try
			{
				var result = await _httpClient.GetStringAsync($"api/categories/{shopId}");

				var categoryResult = JsonConvert.DeserializeObject<RestApiResponses.Category>(result);
				var children = categoryResult.Children;
				var taskList = new List<Task>();

				outProductsCategory.Capacity = children.Count;
				foreach (var child in children)
				{
					outProductsCategory.Add(new ProductsCategoryItem { Id = child.Id, CategoryName = child.Name });
				}

				foreach (var categoryGlobal in children)
				{
					taskList.Add(Task.Run(async () =>
					{
						var productsCategoryItem = outProductsCategory.FirstOrDefault(x => x.Id == categoryGlobal.Id);
						productsCategoryItem.Products = await GetShopsProductsAsync(categoryGlobal.Id);
					}));
				}

				await Task.WhenAll(taskList);
			}
			catch (Exception)
			{
				outProductsCategory = new List<ProductsCategoryItem>();
			}
			return outProductsCategory;
		}

		/// <summary>
		/// Получить продукт
		/// </summary>
		/// <param name="id"> Id продукта </param>
		/// <returns>Продукт</returns>
		public async Task<ProductItem> GetProductAsync(int id)
		{
			var product = new ProductItem();
			try
			{
				var result = await _httpClient.GetStringAsync($"api/products/{id}"); ;
				var productStorage = JsonConvert.DeserializeObject<Product>(result);
				// Any WeightType other than "weight" is treated as piece goods.
				var weightType = productStorage.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
				// For weighed goods the step is InitialWeight divided by 1000, so 250 gives 0.25,
				// while piece goods step by 1.
				var stepAmount = weightType == WeightTypes.Weight ? productStorage.InitialWeight / 1000d : 1d;
				//Конвертация
				product.Id = productStorage.Id;
				product.Name = productStorage.Name;
				product.Weight = productStorage.WeightString;
				product.DiscountPrice = productStorage.DiscountPrice;
				product.Price = productStorage.Price;
				product.Photo = productStorage.Photo;
				product.Details = productStorage.Details;
				product.Ingredients = productStorage.Ingredients;
				product.WeightType = weightType;
				product.StepAmount = stepAmount;
				product.PhotoList = new List<string>();
				// Galleries are read only when there are at least two, so with one or none
				// PhotoList stays empty.
				if (productStorage.Galleries?.Length > 1)
				{
					foreach (var galleries in productStorage.Galleries)
					{
						// Each gallery contributes the URL of its first 540x400 variant, and a
						// gallery without one adds nothing.
						var photoUrl = galleries?.FirstOrDefault(x => x.Gallery540x400 != null)?.Gallery540x400?.Url ?? string.Empty;
						if (!string.IsNullOrEmpty(photoUrl))
						{
							product.PhotoList.Add(photoUrl);
						}
					}
				}
			}
			catch (Exception)
			{
				// On failure a fresh blank product replaces any fields already copied.
				product = new ProductItem();
			}

			return product;
		}
	}
}
