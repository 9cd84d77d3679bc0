var abp = abp || {};

// Every Vue component reaches axios as this.$http.
Vue.prototype.$http = axios;
